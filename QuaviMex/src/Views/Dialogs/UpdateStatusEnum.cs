/*
 * States of an update run: not started, in progress, succeeded or failed.
 */
namespace QuaviMex.Views.Dialogs
{
    public enum UpdateStatusEnum
    {
        NotStarted,
        Updating,
        Succeeded,
        Failed,
    }
}
