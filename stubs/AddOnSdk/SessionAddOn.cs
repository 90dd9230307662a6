// Stands in for the host's SDK: the add-on base class, the editor and session interfaces and the
// enums, with only the members that the add-on and the host example use.
using System;
using System.Diagnostics;
using System.Drawing;

namespace RemoteDesktopManager.AddOn
{
    public enum SessionAddOnConnectionCategory
    {
        RemoteDesktop,
    }

    public enum SessionAddOnEditMode
    {
        Edit,
    }

    /// <summary>
    /// Handed in by the host: the session dialog that holds the editor.
    /// </summary>
    public interface ISessionEditorParentDialog
    {
    }

    /// <summary>
    /// Handed in by the host: the session that an embedded frame is opened for.
    /// </summary>
    public interface ISession2
    {
    }

    public interface IEmbeddedSessionUserControl
    {
    }

    public interface ISessionEditorUserControl
    {
        string DefaultName { get; }

        ISessionEditorParentDialog ParentDialog { get; set; }

        bool CanSaveFromControls();

        void LoadInControls(string xml, SessionAddOnEditMode sessionAddOnEditMode);

        void NotifyNameChanged(string name);

        string SaveFromControls();
    }

    public interface ISessionEditorUserControl2 : ISessionEditorUserControl
    {
        void NotifyCredentialRepositoryModeChanged(bool usingCredential);
    }

    public class EmbeddedFrameProcessParameter
    {
        public EmbeddedFrameProcessParameter(Process process)
        {
            this.Process = process;
        }

        public Process Process { get; private set; }
    }

    public abstract class BaseSessionAddOn4
    {
        public abstract string AddOnDescription { get; }

        public abstract Guid AddOnID { get; }

        public abstract string AddOnVersion { get; }

        public abstract SessionAddOnConnectionCategory ConnectionCategory { get; }

        public abstract Image LargeImage { get; }

        public abstract string Name { get; }

        public abstract Image SmallImage { get; }

        public abstract bool SupportCredentials { get; }

        public abstract bool SupportEmbedded { get; }

        public abstract bool SupportExternal { get; }

        public abstract Process ConnectExternal(string parameters);

        public abstract ISessionEditorUserControl CreateEditor();

        public abstract IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession2 session);

        public abstract string GetHost(string parameters);

        public abstract string GetPassword(string parameters);

        public abstract string GetUserName(string parameters);

        public abstract string SetHost(string parameters, string host);

        public abstract string SetPassword(string parameters, string password);

        public abstract string SetUserName(string parameters, string userName);
    }
}
