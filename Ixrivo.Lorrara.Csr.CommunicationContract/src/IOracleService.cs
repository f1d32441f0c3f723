/*
 * Declares one call that runs command text and returns an int.
 */
using System.Data;
using System.ServiceModel;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    public interface IOracleService
    {
        int ExecuteNonQuery(CommandType commandType, string commandText);
    }
}
