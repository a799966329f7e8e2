/*
 * Enumerates gender values: Male, Female and NA.
 */
namespace FitStepDataModel
{

    public enum GenderType { Male, Female, NA }

}
