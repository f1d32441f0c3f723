/*
 * Turns OKVED code lists from the parsed XML into RecordOKVED entries appended to a UL or IP
 * object. Each overload writes one record for a main code with IdTYPE 1 and one per extra code
 * with IdTYPE 0. IsOKVED2 chooses between the OKVED2 and OKVED fields. Num follows a fixed layout:
 * 1 for the main code, 2 for a removed main code, and extra codes from 3 onward in blocks of 56,
 * with 56 slots left free after each block. Records are only appended, never cleared here, so
 * calling twice duplicates them.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.Common_RO_R;

namespace Ixrivo.Lorrara.Csr.VxConvertorXMLFormat
{
    public static class Des_ОКВЭД
    {
        /// <summary>
        /// Only this overload accepts a null ОК, in which case nothing is added.
        /// </summary>
        public static void Des(СвОКВЭДТип ОК, ref CSRObjectUL ul, bool IsOKVED2)
        {
            if (ОК != null)
            {
                if (ОК.ОснОКВЭД != null)
                {
                    RecordOKVED okved = ul.OKVED.AppendTyped();
                    okved.Num.Value = 1;
                    okved.IdTYPE.Value = 1;
                    okved.IdStatus.Value = 10;
                    // IsOKVED2 decides which of the two fields receives the code; the other is
                    // left untouched.
                    if (IsOKVED2)
                        okved.OKVED2.Value = ОК.ОснОКВЭД;
                    else okved.OKVED.Value = ОК.ОснОКВЭД;
                }
                if (ОК.ДопОКВЭД != null)
                {
                    // k counts finished blocks of 56 and rises at i = 56, 112 and so on. So Num =
                    // i + 3 + k * 56 gives 3..58 for i 0..55 and 115 for i 56, skipping 59..114.
                    int k = 0;
                    for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                    {
                        if (i > (k + 1) * 56 - 1) k++;
                        RecordOKVED okved = ul.OKVED.AppendTyped();
                        okved.Num.Value = i + 3 + k * 56;
                        okved.IdTYPE.Value = 0;
                        okved.IdStatus.Value = 10;
                        if (IsOKVED2)
                            okved.OKVED2.Value = ОК.ДопОКВЭД[i];
                        else okved.OKVED.Value = ОК.ДопОКВЭД[i];
                    }
                }
            }
        }

        /// <summary>
        /// Same layout for an IP, but here ОК is dereferenced without a null check, so callers must
        /// pass a non-null value.
        /// </summary>
        public static void Des(СвОКВЭДТип ОК, ref CSRObjectIP ip, bool IsOKVED2)
        {
            if (ОК.ОснОКВЭД != null)
            {
                RecordOKVED okved = ip.OKVED.AppendTyped();
                okved.Num.Value = 1;
                okved.IdTYPE.Value = 1;
                okved.IdStatus.Value = 10;
                if (IsOKVED2)
                    okved.OKVED2.Value = ОК.ОснОКВЭД;
                else okved.OKVED.Value = ОК.ОснОКВЭД;
            }
            if (ОК.ДопОКВЭД != null)
            {
                int k = 0;
                for (int i = 0; i < ОК.ДопОКВЭД.Count(); i++)
                {
                    if (i > (k + 1) * 56 - 1) k++;
                    RecordOKVED okved = ip.OKVED.AppendTyped();
                    okved.Num.Value = i + 3 + k * 56;
                    okved.IdTYPE.Value = 0;
                    okved.IdStatus.Value = 10;
                    if (IsOKVED2)
                        okved.OKVED2.Value = ОК.ДопОКВЭД[i];
                    else okved.OKVED.Value = ОК.ДопОКВЭД[i];
                }
            }
        }

        /// <summary>
        /// The added and removed lists are each optional and handled independently. Added codes
        /// take IdStatus 10, and removed ones take 20.
        /// </summary>
        public static void Des(ФайлДокументСвОКВЭД ОК, ref CSRObjectIP ip, bool IsOKVED2)
        {
            if (ОК.СвОКВЭДВнес != null)
            {
                if (ОК.СвОКВЭДВнес.ОснОКВЭД != null)
                {
                    RecordOKVED okved = ip.OKVED.AppendTyped();
                    okved.Num.Value = 1;
                    okved.IdTYPE.Value = 1;
                    okved.IdStatus.Value = 10;
                    if (IsOKVED2)
                        okved.OKVED2.Value = ОК.СвОКВЭДВнес.ОснОКВЭД;
                    else okved.OKVED.Value = ОК.СвОКВЭДВнес.ОснОКВЭД;
                }
                if (ОК.СвОКВЭДВнес.ДопОКВЭД != null)
                {
                    int k = 0;
                    for (int i = 0; i < ОК.СвОКВЭДВнес.ДопОКВЭД.Count(); i++)
                    {
                        if (i > (k + 1) * 56 - 1) k++;
                        RecordOKVED okved = ip.OKVED.AppendTyped();
                        okved.Num.Value = i + 3 + k * 56;
                        okved.IdTYPE.Value = 0;
                        okved.IdStatus.Value = 10;
                        if (IsOKVED2)
                            okved.OKVED2.Value = ОК.СвОКВЭДВнес.ДопОКВЭД[i];
                        else okved.OKVED.Value = ОК.СвОКВЭДВнес.ДопОКВЭД[i];
                    }
                }
            }
            if (ОК.СвОКВЭДИскл != null)
            {
                if (ОК.СвОКВЭДИскл.ОснОКВЭД != null)
                {
                    RecordOKVED okved = ip.OKVED.AppendTyped();
                    // A removed main code takes Num 2, beside the Num 1 of an added main code.
                    okved.Num.Value = 2;
                    okved.IdTYPE.Value = 1;
                    okved.IdStatus.Value = 20;
                    if (IsOKVED2)
                        okved.OKVED2.Value = ОК.СвОКВЭДИскл.ОснОКВЭД;
                    else okved.OKVED.Value = ОК.СвОКВЭДИскл.ОснОКВЭД;
                }
                if (ОК.СвОКВЭДИскл.ДопОКВЭД != null)
                {
                    int k = 0;
                    for (int i = 0; i < ОК.СвОКВЭДИскл.ДопОКВЭД.Count(); i++)
                    {
                        // k goes up after every 56 removed codes, as for added ones: indexes
                        // 0..55 give 59..114 and index 56 gives 171.
                        if (i > (k + 1) * 56 - 1) k++;
                        RecordOKVED okved = ip.OKVED.AppendTyped();
                        // The extra 56 puts removed codes in the slots that added codes skip.
                        // Blocks alternate: added 3..58, removed 59..114, added 115..170, removed
                        // 171..226, so the two lists never share a Num.
                        okved.Num.Value = i + 3 + 56 + k * 56;
                        okved.IdTYPE.Value = 0;
                        okved.IdStatus.Value = 20;
                        if (IsOKVED2)
                            okved.OKVED2.Value = ОК.СвОКВЭДИскл.ДопОКВЭД[i];
                        else okved.OKVED.Value = ОК.СвОКВЭДИскл.ДопОКВЭД[i];
                    }
                }
            }
        }

    }
}
