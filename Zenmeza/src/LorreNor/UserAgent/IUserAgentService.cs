/*
 * Declares a remote contract for driving named user forms. Every call takes the form name first
 * and then shows or hides the form, reads its state, sets title and version text, posts messages
 * and commands, or reads loading details.
 */
using global::System;
using global::Zenmeza.Communication;

namespace LorreNor.UserAgent
{

    [EzComContract("IUserAgentService")]
    internal interface IUserAgentService
    {

        [EzComMethod]
        void Show(string userFormName);

        [EzComMethod]
        void Hide(string userFormName);

        [EzComMethod]
        int GetState(string userFormName);

        [EzComMethod]
        void SetTitle(string userFormName, string icon, string header, string firstLine, string secondLine);

        [EzComMethod]
        void SetVersion(string userFormName, string masterVersion, string hotfixVersion, string description);

        [EzComMethod]
        string[] SendMessage(string userFormName, Guid messageId, TimeSpan aliveTime, string displayName, string description, int state, string resourceString, string[] commands);

        /// <summary>
        /// The EzComMethod names give the two ShowCommand overloads distinct remote names, and this
        /// overload, which also takes a message id, is exposed as ShowMessageCommand.
        /// </summary>
        [EzComMethod(Name = "ShowMessageCommand")]
        int ShowCommand(string userFormName, Guid messageId, Guid commandId, TimeSpan aliveTime, string displayName, string description, string resourceString);

        [EzComMethod(Name = "ShowCommand")]
        int ShowCommand(string userFormName, Guid commandId, TimeSpan aliveTime, string displayName, string description, string resourceString);

        [EzComMethod]
        int HideCommand(string userFormName, Guid commandId);

        [EzComMethod]
        string GetLoadingDetails(string userFormName);

    }

}
