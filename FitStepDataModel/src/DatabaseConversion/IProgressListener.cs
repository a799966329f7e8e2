/*
 * Callback contract for reporting a named action with a numeric progress value.
 */
namespace FitStepDataModel.DatabaseConversion
{
    public interface IProgressListener
    {
        void progress(string action, double progress);
    }
}
