/*
 * Lets the controller drive the window without knowing its type: status, folder path, settings and
 * messages are pushed through these calls, and the chosen folder is read back through
 * GetConfigFilePathTextBox.
 */
using NetOpenX.Rest.Core.Models;

namespace NetOpenX.Rest.Service.WSManager
{
    /// <summary>What the controller shows and reads on the manager's window.</summary>
    public interface INetOpenXRestView
    {
        void SetServiceStatusTextBox(string status);
        void SetConfigFilePathTextBox(string configPath);
        string GetConfigFilePathTextBox { get; }
        void RenderParams(ServiceParams prms);
        void RenderErrorMessage(string message);
        void RenderWarningMessage(string message);
        void RenderInfoMessage(string message);
        bool RenderOkCancelMessage(string message);
        void RenderDbConnectionInfoForm();
    }
}
