/*
 * Contract published as ReorgUploadServ; most of its methods take a string file id, with five
 * Update variants passing untyped object lists for that id.
 */
using LorreNor.Communication;
using LorreNor.GenericPlatform;
using LorreNor.ProcessFlow;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    [ProcessFlowCommunicationContract("ReorgUploadServ")]
    [GenericContract(Name = "CSR.Generic.ReorgUploadServ")]
    public interface IReorgUploadServ
    {
        int UpdateN(string id_file, List<object> data);
        int UpdateG(string id_file, List<object> data);
        int UpdateA(string id_file, List<object> data);
        int UpdateIG(string id_file, List<object> data);
        int UpdateIA(string id_file, List<object> data);
        int check_file(string id_file, string name);
        void set_file(string id_file, int state);
        void set_doc(string fi, string di, string err, int state);
        string file_err(string id_file);
        string file_res(string id_file);
        string file_state(string id_file);

        /// <summary>
        /// updateSZ is keyed by mode rather than a file id, and passes text back to the caller
        /// through the ref err parameter.
        /// </summary>
        int updateSZ(int mode, List<string> data, ref string err);
    }
}
