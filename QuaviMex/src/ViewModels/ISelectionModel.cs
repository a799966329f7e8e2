/*
 * Selection state over instructors, grades, rosters and PeClass items, offered both as observable
 * collections and as single selected items, and raising PropertyChanged so bound views can follow
 * changes. Besides selection, it carries display and sort options for students, with resort and
 * expandClass acting on one class at a time.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using FitStepDataModel;

namespace QuaviMex.ViewModels
{
    public interface ISelectionModel : INotifyPropertyChanged
    {
        ObservableCollection<Instructor> SelectedInstructors { get; }
        ObservableCollection<Grade> SelectedGrades { get; }
        ObservableCollection<Roster> SelectedRosters { get; }
        ObservableCollection<PeClass> SelectedClasses { get; }
        
        Instructor SelectedInstructor { get; set; }
        Grade SelectedGrade { get; set; }
        Roster SelectedRoster { get; set; }
        PeClass SelectedClass { get; set; }
        void expandClass(PeClass classToExpand);
        bool IsMultiSelect { get; set; }
        bool ShowWorkoutStatus { get; set; }
        StudentSortOrderOptions DefaultStudentSort { get; set; }
        /// <summary>
        /// Write-only: callers can turn workout-status sorting on or off but cannot read it back
        /// through this interface.
        /// </summary>
        bool SortByWorkoutStatus { set; }
        void resort(PeClass classToSort);
    }   
   /// <summary>
   /// Declared beside the interface in the same namespace, so callers name it directly, not through
   /// ISelectionModel.
   /// </summary>
   public enum StudentSortOrderOptions
    {
        FirstName,
        LastName
    }
}
