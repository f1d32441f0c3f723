/*
 * Maps each TablePrefix value to a short text prefix, such as UL to UL_ or Dict to R$, with None
 * giving an empty string.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  

        public static class EnumExtensions {
            /// <summary>
            /// Any value without a case reaches the default branch and throws
            /// ArgumentOutOfRangeException, using the value's text as the parameter name. This
            /// covers a newly added enum member or a number cast to TablePrefix.
            /// </summary>
            public static string ToDescriptionString(this TablePrefix val) {
            switch (val) {
                    case TablePrefix.Dict:
                        return "R$";
                    case TablePrefix.IP:
                        return "IP_";
                    case TablePrefix.UL:
                        return "UL_";
                    case TablePrefix.FP:
                        return "FP_";
                    case TablePrefix.MN:
                        return "MN_";
                    case TablePrefix.OP:
                        return "OP_";
                    case TablePrefix.Vxod:
                        return "VX_";
                    case TablePrefix.None:
                        return string.Empty;
                    default:
                        throw new ArgumentOutOfRangeException(val.ToString());
                }
            }

        
        }
    }
