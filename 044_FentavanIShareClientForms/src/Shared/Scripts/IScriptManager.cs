/*
 * Runs a script on one object parameter and returns an object result.
 */
namespace Fentavan.IShare.Client.Forms.Shared.Scripts
{
    public interface IScriptManager
    {
        object ExecuteScript(object parameter);
    }
}
