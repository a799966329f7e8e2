/*
 * Turns a hierarchical selection of instructors, grades, classes and rosters into SQLite filter
 * text. Each builder appends SQLiteParameter objects to a list that the caller supplies and
 * returns SQL that refers to them by name, so the caller must run the text with that same list.
 * Selections cascade downward: an instructor implies its grades, a grade its classes, and a class
 * its rosters. SelectedRosters and BuildSelectionClause flatten everything to rosters, while
 * BuildSelectionClauseComponents keeps one clause per level, and BuildSelectionClause2 joins those
 * clauses with OR.
 */
using FitStepDataModel;
using QuaviMex.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLite = System.Data.SQLite;

namespace QuaviMex.Reports
{
  public class SqlModules
  {

    /// <summary>
    /// Expands the selection from the top down: the grades of each instructor plus the chosen
    /// grades, then their classes plus the chosen classes, then their rosters plus the chosen
    /// rosters. The Contains checks guard only the explicit additions, so a roster reached twice
    /// through the expansion appears twice.
    /// </summary>
    public static List<Roster> SelectedRosters(ISelectionModel selection)
    {
      // first instructors
      List<Instructor> selectedInstructors = new List<Instructor>(selection.SelectedInstructors);
      List<Grade> selectedGrades = new List<Grade>();

      foreach (Instructor i in selectedInstructors)
      {
        foreach (Grade g in i.Grades)
        {
          selectedGrades.Add(g);
        }
      }
      foreach (Grade g in selection.SelectedGrades)
      {
        if (!selectedGrades.Contains(g))
        {
          selectedGrades.Add(g);
        }
      }

      List<PeClass> selectedClasses = new List<PeClass>();
      foreach (Grade g in selectedGrades)
      {
        foreach (PeClass c in g.PeClasses)
        {
          selectedClasses.Add(c);
        }
      }
      foreach (PeClass c in selection.SelectedClasses)
      {
        if (!selectedClasses.Contains(c))
        {
          selectedClasses.Add(c);
        }
      }
      List<Roster> selectedRosters = new List<Roster>();
      foreach (PeClass c in selectedClasses)
      {
        foreach (Roster r in c.RosterList)
        {
          selectedRosters.Add(r);
        }
      }
      foreach (Roster r in selection.SelectedRosters)
      {
        if (!selectedRosters.Contains(r))
        {
          selectedRosters.Add(r);
        }
      }

      return selectedRosters;
    }



    public static string BuildRosterWhereClause(List<Roster> rosters, List<SQLite.SQLiteParameter> parameters)
    {
      if(rosters.Count == 0)
        return "";

      // Numbering restarts at zero on each call, so names stay distinct only if the list holds no
      // earlier @rosterN entries.
      int paramCount = 0;


      StringBuilder sb = new StringBuilder();
      sb.Append("(Roster.RosterId = ");
      string paramName = "@roster" + paramCount;
      paramCount++;
      sb.Append(paramName);
      parameters.Add(new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid){ Value = rosters[0].RosterId });
      for(int i = 1; i < rosters.Count; i++)
      {
        sb.Append(" OR Roster.RosterId = ");
        paramName = "@roster" + paramCount;
        paramCount++;
        sb.Append(paramName);
        parameters.Add(new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid) { Value = rosters[i].RosterId });
      }
      sb.Append(") ");

      return sb.ToString();
    }
    public static string BuildSelectionClause2(ISelectionModel model, List<SQLite.SQLiteParameter> parameters)
    {
      List<string> clauseList = SqlModules.BuildSelectionClauseComponents(model, parameters);

      if(clauseList.Count == 0)
        return string.Empty;

      StringBuilder sb = new StringBuilder();
      sb.Append("(");
      sb.Append(clauseList[0]);
      for(int i = 1; i < clauseList.Count; i++)
      {
        sb.Append(" OR ");
        sb.Append(clauseList[i]);
      }
      sb.Append(") ");
      return sb.ToString();
    }
    /// <summary>
    /// Flattens every selection level down to roster ids and emits a single IN list. Unlike
    /// BuildSelectionClause2, it never returns empty: with nothing selected the result is
    /// "Roster.RosterId IN() ".
    /// </summary>
    public static string BuildSelectionClause(ISelectionModel model, List<SQLite.SQLiteParameter> parameters)
    {

      StringBuilder sb = new StringBuilder("Roster.RosterId IN(");

      List<Guid> rosterIds = new List<Guid>();
      foreach(Instructor i in model.SelectedInstructors)
      {
        foreach(Grade g in i.Grades)
        {
          foreach(PeClass c in g.PeClasses)
          {
            foreach(Roster r in c.RosterList)
            {
              rosterIds.Add(r.RosterId);
            }
          }
        }
      }
      foreach(Grade g in model.SelectedGrades)
      {
        foreach(PeClass c in g.PeClasses)
        {
          foreach(Roster r in c.RosterList)
          {
            rosterIds.Add(r.RosterId);
          }
        }
      }

      foreach(PeClass c in model.SelectedClasses)
      {
        foreach(Roster r in c.RosterList)
        {
          rosterIds.Add(r.RosterId);
        }
      }

      foreach(Roster r in model.SelectedRosters)
        rosterIds.Add(r.RosterId);

      // Removes ids reached by more than one path, so a roster under both a chosen grade and a
      // chosen class gets only one parameter.
      IEnumerable<Guid> distinctIds = rosterIds.Distinct();

      int paramCount = 0;
      foreach(Guid id in distinctIds)
      {
        string paramName = "@roster" + paramCount;
        sb.Append(paramName);
        sb.Append(",");

        SQLite.SQLiteParameter rosterParam = new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid) { Value = id };
        parameters.Add(rosterParam);
        paramCount++;
      }
      // Strips the comma after the last parameter; when no ids were added, the last character is
      // "(" and nothing is removed.
      if(sb[sb.Length - 1] == ',')
        sb.Remove(sb.Length - 1, 1);

      sb.Append(") ");

      return sb.ToString();
    }

    public static List<string> BuildSelectionClauseComponents(ISelectionModel model, List<SQLite.SQLiteParameter> parameters)
    {
      List<string> clauseList = new List<string>();

      List<Grade> selectedGrades = new List<Grade>();
      List<PeClass> selectedClasses = new List<PeClass>();
      List<Roster> selectedRosters = new List<Roster>();
      int paramCount = 0;

      if(model.SelectedInstructors.Count > 0)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("(Instructor.InstructorId IN (");
        foreach(Instructor i in model.SelectedInstructors)
        {
          string paramName = "@instructor" + paramCount.ToString();
          sb.Append(paramName);
          sb.Append(",");
          paramCount++;
          SQLite.SQLiteParameter iParam = new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid)
          {
            Value = i.InstructorId
          };
          parameters.Add(iParam);

          // Walks the whole subtree under each instructor so that its grades, classes and rosters
          // are left out of the later clauses.
          foreach(Grade g in i.Grades)
          {
            selectedGrades.Add(g);
            foreach(PeClass c in g.PeClasses)
            {
              selectedClasses.Add(c);
              foreach(Roster r in c.RosterList)
              {
                selectedRosters.Add(r);
              }
            }
          }
        }
        if(sb[sb.Length - 1] == ',')
          sb.Remove(sb.Length - 1, 1);
        sb.Append("))");
        clauseList.Add(sb.ToString());
      }



      List<Grade> gradeList = new List<Grade>(model.SelectedGrades);
      // Drops any chosen grade that belongs to a chosen instructor, since the instructor clause
      // already covers it; the match relies on the types' equality through Contains.
      gradeList.RemoveAll(g => selectedGrades.Contains(g));
      if(gradeList.Count > 0)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("(Grade.GradeId IN (");
        foreach(Grade g in gradeList)
        {
          string paramName = "@grade" + paramCount.ToString();
          sb.Append(paramName);
          sb.Append(",");
          paramCount++;
          SQLite.SQLiteParameter gradeParam = new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid)
          {
            Value = g.GradeId
          };
          parameters.Add(gradeParam);
        }
        if(sb[sb.Length - 1] == ',')
          sb.Remove(sb.Length - 1, 1);
        sb.Append("))");


        // Only the grades still in gradeList add classes and rosters here, because the removed
        // ones were already expanded under their instructor.
        foreach(Grade g in gradeList)
        {
          foreach(PeClass c in g.PeClasses)
          {
            selectedClasses.Add(c);
            foreach(Roster r in c.RosterList)
            {
              selectedRosters.Add(r);
            }
          }
        }
        clauseList.Add(sb.ToString());
      }


      List<PeClass> classList = new List<PeClass>(model.SelectedClasses);
      // Skips a class that sits under a chosen instructor or under a grade kept above.
      classList.RemoveAll(c => selectedClasses.Contains(c));
      if(classList.Count > 0)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("(PeClass.PeClassId IN (");
        foreach(PeClass c in classList)
        {
          string paramName = "@peclass" + paramCount.ToString();
          sb.Append(paramName);
          sb.Append(",");
          paramCount++;
          SQLite.SQLiteParameter classParam = new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid)
          {
            Value = c.PeClassId
          };
          parameters.Add(classParam);
        }
        if(sb[sb.Length - 1] == ',')
          sb.Remove(sb.Length - 1, 1);
        sb.Append("))");

        // Adds the rosters of the kept classes to the exclusion list, so explicitly chosen rosters
        // inside them add no clause.
        foreach(PeClass c in classList)
        {
          foreach(Roster r in c.RosterList)
          {
            selectedRosters.Add(r);
          }
        }
        clauseList.Add(sb.ToString());
      }


      List<Roster> rosterList = new List<Roster>(model.SelectedRosters);
      // Only rosters not reached through a higher selection remain; if all of them are covered, no
      // roster clause is emitted.
      rosterList.RemoveAll(r => selectedRosters.Contains(r));
      if(rosterList.Count > 0)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("(Roster.RosterId IN (");
        foreach(Roster r in rosterList)
        {
          string paramName = "@roster" + paramCount.ToString();
          sb.Append(paramName);
          sb.Append(",");
          paramCount++;
          SQLite.SQLiteParameter rosterParam = new SQLite.SQLiteParameter(paramName, System.Data.DbType.Guid)
          {
            Value = r.RosterId
          };
          parameters.Add(rosterParam);
        }
        if(sb[sb.Length - 1] == ',')
          sb.Remove(sb.Length - 1, 1);
        sb.Append("))");
        clauseList.Add(sb.ToString());
      }


      // An empty list means nothing was selected and no parameters were added.
      return clauseList;
    }
  }
}
