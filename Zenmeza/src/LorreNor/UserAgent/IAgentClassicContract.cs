/*
 * Declares a remote contract registered as cluster.agent.role.contract, whose two string-returning
 * methods are exposed under the camel-case names set in their attributes.
 */
using global::System;
using global::Zenmeza.Communication;
using global::Zenmeza.Polyps;

namespace LorreNor.UserAgent
{

    [EzComContract("cluster.agent.role.contract")]
    public interface IAgentClassicContract
    {

        [EzComMethod(Name = "updateNodeMetadata")]
        string UpdateNodeMetadata(DObject args);

        [EzComMethod(Name = "getClusterState")]
        string GetClusterState(long version);

    }

}
