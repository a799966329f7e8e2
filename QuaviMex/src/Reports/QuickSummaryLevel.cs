/*
 * Levels at which a quick summary can group results, from student to instructor.
 */
namespace QuaviMex.Reports
{
    public enum QuickSummaryLevel
    {
        Student,
        PeClass,
        Grade,
        Instructor
    }
}
