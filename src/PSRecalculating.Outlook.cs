/*
 * Keeps the per-day schedule of an Outlook task in step with changes to its total work, actual
 * work and dates, and with the calendar appointments that record actual work; the schedule is held
 * as XML in the task's PSTaskDays user property. Each public method parses the points into the
 * shared _tpList, sorts them with DayComparer, reworks planned work (work) and recorded work
 * (actual_work) day by day, then writes the points back as XML, carrying over or rebuilding each
 * day's app_list of appointment entry IDs. Target days are chosen with TPCheckDay against the
 * add-in's capacity string, and TPCheckDaysLeft ends a search once no further day can be accepted.
 * TPActualWork and TPAppActualWork write their own points first and then hand the plan still open
 * to TPTotalWork, which replaces _tpList, so that call comes last. TPStartDate and TPFinishDate
 * shift the whole schedule and move linked appointments to the new dates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace TimeTracker
{
    static class PSRecalculating
    {
        /// <summary>
        /// Read once, by the static initializer, when the class is first used, so later changes to
        /// the setting are not seen. It caps the work that the spreading loops in TPTotalWork and
        /// TPActualWork place on any single day.
        /// </summary>
        private static double maxDayHours = TimeTracker.Properties.Settings.Default.TimeTracker_MaxDayHours;

        /// <summary>
        /// One day of the schedule. work is planned work and actual_work is recorded work, both
        /// held as the stored XML numbers divided by 60000 and used as hours elsewhere (AddHours,
        /// Duration / 60.0, maxDayHours).
        /// </summary>
        private struct TPStruct
        {
            public DateTime day;
            public double work;
            public double actual_work;
            /// <summary>
            /// Raw inner XML of the day's app_list, filled only by TPStartDate and TPFinishDate,
            /// which copy it through unchanged. It stays null for added gap days, and a null
            /// argument formats as an empty app_list.
            /// </summary>
            public string st_eid;
        }

        /// <summary>
        /// Working list of TPStruct, replaced at the start of each public method and shared with
        /// TPAddStartDay and FindDayInList. TPTotalWork replaces it, so the methods that call
        /// TPTotalWork do so only after they have finished with their own list.
        /// </summary>
        private static ArrayList _tpList;
        /// <summary>
        /// Target list that TPStartDate and TPFinishDate fill with the moved days; TPTotalWork
        /// resets it but does not otherwise use it.
        /// </summary>
        private static ArrayList _newTpList;

        /// <summary>
        /// Adds delta to the task's planned work when it is positive, or takes it off when it is
        /// negative. It then writes the points to PSTaskDays, sets the task's start and due dates
        /// to the first and last days with any work, saves the task and returns the new XML. Growth
        /// goes first onto the last day with planned work, if that day has no actuals, up to
        /// maxDayHours, and then onto later accepted days; shrinkage works backward from that day.
        /// </summary>
        public static string TPTotalWork(Outlook.TaskItem taskItem, double delta)
        {
            _tpList = new ArrayList();
            _newTpList = new ArrayList();

            // Project bounds and the scheduling direction feed TPCheckDay: with PSProjectSchedFrom
            // true a day before the project start is rejected, and with false a day after the
            // project finish is rejected.
            DateTime psStartDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime psFinishDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            bool psSchedFrom = (bool)taskItem.UserProperties["PSProjectSchedFrom"].Value;
            // Taken from the add-in here, whereas TPActualWork reads it from the task; TPCheckDay
            // uses the add-in's value in both cases.
            string psResCapacity = Globals.ThisAddIn.ResCapacity;
            string psTaskDays = taskItem.UserProperties["PSTaskDays"].Value.ToString();

            XmlDocument xmlPsTaskDays = new XmlDocument();
            xmlPsTaskDays.LoadXml( psTaskDays );
            XmlNode psTaskDaysNode = xmlPsTaskDays.DocumentElement;
            foreach (XmlNode node in psTaskDaysNode.ChildNodes)
            {
                TPStruct tp = new TPStruct();
                tp.day = Convert.ToDateTime(node["date"].InnerText);
                // Stored numbers are divided by 60000, and the output multiplies by 60000 again
                // and rounds with Convert.ToInt32; for example a stored 90000 becomes 1.5 here and
                // is written back as 90000.
                tp.work = Convert.ToDouble(node["work"].InnerText) / 60000;
                tp.actual_work = Convert.ToDouble(node["actual_work"].InnerText) / 60000;
                _tpList.Add(tp);
            }
            IComparer dayComparer = new DayComparer();
            // Sorted so that index order is date order, which the backward scan below relies on.
            _tpList.Sort(dayComparer);
            // Guarantees at least one point, so the scan always has an entry to fall back on.
            TPAddStartDay(taskItem);


            // The scan runs from the latest day back and stops at the first day with positive
            // work. Days with zero work still update remTP and RemoveDayIndex as it passes them,
            // so when no day has positive work the earliest day with non-negative work is chosen.
            // Example: works [2, 3, 0, 0] pick index 1, and works [0, 0] pick index 0.
            int RemoveDayIndex = _tpList.Count - 1;
            TPStruct remTP = new TPStruct();
            int i;
            TPStruct dayTP;
            for (i = _tpList.Count - 1; i >= 0; i--)
            {
                dayTP = (TPStruct)_tpList[i];
                if (dayTP.work >= 0)
                {
                    remTP = dayTP;
                    RemoveDayIndex = i;
                    if (dayTP.work > 0)
                    {
                        break;
                    }
                }
            }

           // A delta of exactly zero falls to the else branch, where it changes no work.
           if (delta > 0)
            {
                // The chosen day takes the extra work itself only when it has no actuals;
                // otherwise all of delta goes to later days. Example with maxDayHours 8: work 5
                // and delta 10 give work 8 with 7 left over, and work 5 and delta 2 give work 7
                // with nothing left.
                if (remTP.actual_work.Equals(0))
                {
                    // remTP is a struct copy, so the old entry is removed and the updated copy is
                    // added and re-sorted in its place.
                    _tpList.RemoveAt(RemoveDayIndex);
                    if (remTP.work + delta <= maxDayHours)
                    {
                        remTP.work += delta;
                        delta = 0;
                    }
                    else
                    {
                        delta -= (maxDayHours - remTP.work);
                        remTP.work = maxDayHours;
                    }
                    _tpList.Add(remTP);
                    _tpList.Sort(dayComparer);
                }
                // delay counts calendar days after the chosen day; it only grows, so each new
                // portion lands on a later day that TPCheckDay accepts. Once no later day can be
                // accepted, the portions go to the following calendar days one by one.
                int delay = 1;
                while (delta > 0)
                {
                    TPStruct newTP = new TPStruct();
                    DateTime cDate = remTP.day.AddDays(delay);
                    while (!TPCheckDay(psResCapacity, psSchedFrom, psStartDate, psFinishDate, cDate) && TPCheckDaysLeft(psSchedFrom, psStartDate, psFinishDate, cDate, true))
                    {
                        delay++;
                        cDate = remTP.day.AddDays(delay);
                    }
                    // An existing entry for that date is reused and its planned work replaced; a
                    // day with actual work recorded is left as it is and skipped.
                    int foundIndex = FindDayInList(cDate);
                    if (foundIndex != -1)
                    {
                        newTP = (TPStruct)_tpList[foundIndex];
                        if (!newTP.actual_work.Equals(0))
                        {
                            delay++;
                            continue;
                        }
                    }
                    else
                    {
                        newTP.day = cDate;
                    }

                    newTP.actual_work = 0;
                    delay++;
                    // A remainder below maxDayHours fills one day and ends the loop; otherwise the
                    // day gets a full maxDayHours. Example with maxDayHours 8: delta 19 gives days
                    // of 8, 8 and 3.
                    if (delta < maxDayHours)
                    {
                        newTP.work = delta;
                        delta = 0;
                    }
                    else
                    {
                        newTP.work = maxDayHours;
                        delta -= maxDayHours;
                    }
                    if (foundIndex != -1)
                    {
                        // Insert followed by RemoveAt(foundIndex + 1) swaps the updated struct in
                        // at the same position and keeps the list sorted.
                        _tpList.Insert(foundIndex, newTP);
                        _tpList.RemoveAt(foundIndex + 1);
                    }
                    else
                    {
                        // A new date is appended at the end and put in place by the sort before
                        // output. FindDayInList scans the whole list, so the order in between does
                        // not matter.
                        _tpList.Add(newTP);
                    }
                }
            }
            else
            {
                // From here on delta is the amount to remove, held as a positive number.
                delta = -delta;
                // Work is taken from the chosen day first, when it has no actuals, and then from
                // earlier days one by one. Example: works [4, 3] with the last day chosen and
                // delta -5 take the last day to 0, leave 2 to remove, and bring the first day down
                // to 2.
                if (remTP.actual_work.Equals(0))
                {
                    if (remTP.work - delta >= 0)
                    {
                        remTP.work -= delta;
                        delta = 0;
                    }
                    else
                    {
                        delta -= remTP.work;
                        remTP.work = 0;
                    }
                    // Replaces the entry in place, then moves the index to the previous day.
                    _tpList.Insert(RemoveDayIndex, remTP);
                    _tpList.RemoveAt(RemoveDayIndex + 1);
                    RemoveDayIndex--;
                }
                // This loop lowers planned work whether or not a day has actuals. When the chosen
                // day had actuals, RemoveDayIndex was not moved above, so the chosen day is the
                // first one reduced here.
                while (delta > 0)
                {
                    TPStruct stp = (TPStruct)_tpList[RemoveDayIndex];
                    if (stp.work - delta >= 0)
                    {
                        stp.work -= delta;
                        delta = 0;
                    }
                    else
                    {
                        delta -= stp.work;
                        stp.work = 0;
                    }
                    _tpList.Insert(RemoveDayIndex, stp);
                    _tpList.RemoveAt(RemoveDayIndex + 1);
                    RemoveDayIndex--;
                }
            }

            // Re-sorted because the growth branch appends new days at the end.
            _tpList.Sort(dayComparer);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<points>");
            for (i = 0; i < _tpList.Count; i++)
            {
                dayTP = (TPStruct)_tpList[i];
                sb.AppendFormat("<point>");
                sb.AppendFormat("<date>{0}</date>", dayTP.day.Date.ToShortDateString());
                sb.AppendFormat("<work>{0}</work>", Convert.ToInt32(dayTP.work * 60000).ToString());
                sb.AppendFormat("<actual_work>{0}</actual_work>", Convert.ToInt32(dayTP.actual_work * 60000).ToString());
                
                // Old points are matched on the date text, so the lookup depends on stored dates
                // using the same ToShortDateString format these methods write. A day found there
                // keeps its app_list; a new day gets an empty one.
                XmlNode nOldPoint = psTaskDaysNode.SelectSingleNode("descendant::point[date='" + dayTP.day.Date.ToShortDateString() + "']");
                if (nOldPoint != null)
                {
                    sb.AppendFormat("<app_list>{0}</app_list>", nOldPoint["app_list"].InnerXml);
                }
                else
                {
                    sb.AppendFormat("<app_list></app_list>");
                }
                
                sb.AppendFormat("</point>");
            }
            sb.AppendFormat("</points>");

            if (!_tpList.Count.Equals(0))
            {
                try
                {
                    // Both dates are first widened to 50 years on either side of now. Setting the
                    // new start before the new due date therefore never makes the start later than
                    // the due date in place at that moment. A failure here is shown in a message
                    // box and the method carries on.
                    taskItem.StartDate = DateTime.Now.AddYears(-50);
                    taskItem.DueDate = DateTime.Now.AddYears(50);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                int NewStart_TPIndex = -1;
                int NewEnd_TPIndex = -1;
                TPStruct TPItem = new TPStruct();
                // Finds the first and last days that carry any planned or actual work; empty days
                // at either edge do not count toward the task's dates. Example: works [0, 3, 0, 2,
                // 0] give a start index of 1 and an end index of 3.
                for (i = 0; i < _tpList.Count; i++)
                {
                    TPItem = (TPStruct)_tpList[i];
                    if (NewStart_TPIndex == -1)
                    {
                        if (TPItem.actual_work != 0 || TPItem.work != 0)
                            NewStart_TPIndex = i;
                    }
                    if (TPItem.actual_work != 0 || TPItem.work != 0)
                        NewEnd_TPIndex = i;
                }

                // When no day has any work, the task's dates span the whole list, from its first
                // point to its last.
                if (NewStart_TPIndex == -1  || NewEnd_TPIndex == -1 ||NewStart_TPIndex > NewEnd_TPIndex)
                {
                    NewStart_TPIndex = 0;
                    NewEnd_TPIndex = _tpList.Count - 1;
                }
                TPItem = (TPStruct)_tpList[NewStart_TPIndex];
                taskItem.StartDate = TPItem.day.Date;
                taskItem.UserProperties["TTStartDate"].Value = TPItem.day.Date;
                TPItem = (TPStruct)_tpList[NewEnd_TPIndex];
                taskItem.DueDate = TPItem.day.Date;
                taskItem.UserProperties["TTFinishDate"].Value = TPItem.day.Date;
            }              
            // The point list is stored, and the task saved, only once, after its date fields and
            // the TT copies have been set.
            taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();
            taskItem.Save();
            return sb.ToString();
        }

        /// <summary>
        /// Changes the task's recorded work by delta and rebuilds the schedule around it. Planned
        /// work on days without actuals is cleared, and actuals are added after the last day with
        /// actuals (or on the start day when no day has any), or taken off backward from that day.
        /// Linked calendar appointments are created, resized, deleted or released to match, and the
        /// plan still open is handed to TPTotalWork. Returns the point XML written before that
        /// hand-off, or an empty string when delta is zero.
        /// </summary>
        public static string TPActualWork(Outlook.TaskItem taskItem, double delta)
        {
            _tpList = new ArrayList();

            DateTime psStartDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime psFinishDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            bool psSchedFrom = (bool)taskItem.UserProperties["PSProjectSchedFrom"].Value;
            // Read from the task, but TPCheckDay replaces this argument with the add-in's capacity
            // string.
            string psResCapacity = taskItem.UserProperties["PSResCapacity"].Value.ToString();

            // A zero change returns before PSTaskDays is parsed, leaving the task and its
            // appointments as they were.
            if (delta.Equals(0))
            {
                return "";
            }
            
            string psTaskDays = taskItem.UserProperties["PSTaskDays"].Value.ToString();

            XmlDocument xmlPsTaskDays = new XmlDocument();
            xmlPsTaskDays.LoadXml(psTaskDays);
            XmlNode psTaskDaysNode = xmlPsTaskDays.DocumentElement;
            foreach (XmlNode node in psTaskDaysNode.ChildNodes)
            {
                TPStruct tp = new TPStruct();
                tp.day = Convert.ToDateTime(node["date"].InnerText);
                tp.work = Convert.ToDouble(node["work"].InnerText) / 60000;
                tp.actual_work = Convert.ToDouble(node["actual_work"].InnerText) / 60000;
                _tpList.Add(tp);
            }
            _tpList.Sort(new DayComparer());
            int i;
            // Planned work is kept only on days that already have actuals; other days lose it here
            // and are replanned by TPTotalWork from the totals.
            for (i = 0; i < _tpList.Count; i++)
            {
                TPStruct t = (TPStruct)_tpList[i];
                if (t.work > 0 && t.actual_work == 0)
                {
                    t.work = 0;
                    _tpList[i] = t;
                }
            }
            
            int Last_ToZeroWork_TPIndex = 0;
            // If no day has actuals, index 0 is the default and later steps start from the first
            // day.
            TPAddStartDay(taskItem);
            TPStruct Last_toZeroWork_TPItem = (TPStruct)_tpList[0];
            TPStruct dayTP;
            for (i = _tpList.Count - 1; i >= 0; i--)
            {
                dayTP = (TPStruct)_tpList[i];
                if (dayTP.actual_work > 0 )
                {
                    Last_toZeroWork_TPItem = dayTP;
                    Last_ToZeroWork_TPIndex = i;
                    break;
                }
            }
            
            // When delta is positive and the last day with actuals has more planned than actual
            // work, its plan is trimmed to its actuals and every later point is dropped. The plan
            // still open (TTTotalWork minus TTActualWork) is then laid out again on accepted days
            // after it, at most maxDayHours a day. The actuals added below fill those new days,
            // starting from the first.
            if (Last_toZeroWork_TPItem.actual_work > 0 && Last_toZeroWork_TPItem.work > Last_toZeroWork_TPItem.actual_work && delta > 0)
            {
                double totalToPlan = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value) - Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
                Last_toZeroWork_TPItem.work = Last_toZeroWork_TPItem.actual_work;
                _tpList.Insert(Last_ToZeroWork_TPIndex, Last_toZeroWork_TPItem);
                _tpList.RemoveAt(Last_ToZeroWork_TPIndex + 1);
                // The first pass removes everything after the chosen index; on the next pass i + 1
                // is past the end of the list and the loop ends.
                for (i = Last_ToZeroWork_TPIndex; i < _tpList.Count; i++)
                {
                    _tpList.RemoveRange(i + 1, _tpList.Count - (i + 1));
                }
                int delay = 1;
                i = Last_ToZeroWork_TPIndex + 1;
                while (totalToPlan > 0)
                {
                    TPStruct toPlanTP = new TPStruct();
                    DateTime cDate = Last_toZeroWork_TPItem.day.AddDays(delay);
                    while (!TPCheckDay(psResCapacity, psSchedFrom, psStartDate, psFinishDate, cDate) && TPCheckDaysLeft(psSchedFrom, psStartDate, psFinishDate, cDate, true))
                    {
                        delay++;
                        cDate = Last_toZeroWork_TPItem.day.AddDays(delay);
                    }
                    toPlanTP.day = cDate;

                    toPlanTP.actual_work = 0;
                    delay++;
                    // A remainder exactly equal to maxDayHours is placed in this branch; either
                    // way that day gets a full maxDayHours.
                    if (totalToPlan <= maxDayHours)
                    {
                        toPlanTP.work = totalToPlan;
                        totalToPlan = 0;
                    }
                    else
                    {
                        toPlanTP.work = maxDayHours;
                        totalToPlan -= maxDayHours;
                    }

                        _tpList.Add(toPlanTP);
                }
            }


            // Read before the adjustments below. The output loop subtracts planned work that
            // exceeds actuals, and whatever stays positive is handed to TPTotalWork.
            double totalToPlanN = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value) - Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
            if (delta > 0)
            {
                // delta is put on the chosen day itself only in the fallback case, where no day
                // has actuals and the chosen point is the task's start day. Example with
                // maxDayHours 8 and delta 3: that day gets 3 actual and 3 planned, and nothing is
                // left. A chosen day that already has actuals keeps them, and all of delta goes to
                // the following entries.
                if (Last_toZeroWork_TPItem.day.Equals(Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value).Date) && Last_toZeroWork_TPItem.actual_work.Equals(0))
                {
                    if (delta <= maxDayHours)
                    {
                        Last_toZeroWork_TPItem.actual_work = delta;
                        Last_toZeroWork_TPItem.work = delta;
                        // Always leaves delta at 0, since work was just set to delta.
                        delta = delta - Last_toZeroWork_TPItem.work;
                    }
                    else
                    {
                        Last_toZeroWork_TPItem.actual_work = maxDayHours;
                        Last_toZeroWork_TPItem.work = maxDayHours;
                        delta -= maxDayHours;
                    }
                    _tpList.Insert(Last_ToZeroWork_TPIndex, Last_toZeroWork_TPItem);
                    _tpList.RemoveAt(Last_ToZeroWork_TPIndex + 1);
                }
                // From here the index points at the first entry after the chosen day.
                Last_ToZeroWork_TPIndex++;
                int delay = 1;
                while (delta > 0)
                {
                    // Existing entries after the chosen day are overwritten in order rather than
                    // added to: each has its actual and planned work set to the next portion, at
                    // most maxDayHours. Once the list runs out, new days are created on accepted
                    // dates counted from the chosen day. Example with maxDayHours 8, delta 20 and
                    // one later entry: that entry gets 8, and two new days get 8 and 4.
                    if (Last_ToZeroWork_TPIndex < _tpList.Count)
                    {
                        TPStruct stp = (TPStruct)_tpList[Last_ToZeroWork_TPIndex];
                        if (delta <= maxDayHours)
                        {
                            stp.actual_work = delta;
                            stp.work = delta;
                            delta = 0;
                        }
                        else
                        {
                            stp.actual_work = maxDayHours;
                            stp.work = maxDayHours;
                            delta -= maxDayHours;
                        }
                        _tpList.Insert(Last_ToZeroWork_TPIndex, stp);
                        _tpList.RemoveAt(Last_ToZeroWork_TPIndex + 1);
                        Last_ToZeroWork_TPIndex++;
                        // delay also advances for each overwritten entry, so the first new day is
                        // at least that many calendar days after the chosen day.
                        delay++;
                    }
                    else
                    {
                        TPStruct newTP = new TPStruct();
                        DateTime cDate = Last_toZeroWork_TPItem.day.AddDays(delay);
                        while (!TPCheckDay(psResCapacity, psSchedFrom, psStartDate, psFinishDate, cDate) && TPCheckDaysLeft(psSchedFrom, psStartDate, psFinishDate, cDate, true))
                        {
                            delay++;
                            cDate = Last_toZeroWork_TPItem.day.AddDays(delay);
                        }
                        newTP.day = cDate;

                        if (delta <= maxDayHours)
                        {
                            newTP.actual_work = delta;
                            newTP.work = delta;
                            delta = 0;
                        }
                        else
                        {
                            newTP.actual_work = maxDayHours;
                            newTP.work = maxDayHours;
                            delta -= maxDayHours;
                        }

                        _tpList.Add(newTP);
                        delay++;
                    }
                }
                // Entries after the ones that took actuals lose both their planned and actual
                // work; the output loop then releases their appointments.
                while (Last_ToZeroWork_TPIndex < _tpList.Count)
                {
                    TPStruct stp = (TPStruct)_tpList[Last_ToZeroWork_TPIndex];
                    stp.work = 0;
                    stp.actual_work = 0;
                    _tpList.Insert(Last_ToZeroWork_TPIndex, stp);
                    _tpList.RemoveAt(Last_ToZeroWork_TPIndex + 1);
                    Last_ToZeroWork_TPIndex++;
                    
                }
           }
            else
            {
                // A negative delta is taken off the actuals of the chosen day first and then of
                // earlier days, leaving planned work unchanged. Example: actuals [3, 2] with the
                // last day chosen and delta -4 take the last day to 0 and the first day to 1.
                delta = -delta;
                while (delta > 0)
                {
                    TPStruct stp = (TPStruct)_tpList[Last_ToZeroWork_TPIndex];
                    if (stp.actual_work >= delta)
                    {
                        stp.actual_work -= delta;
                        delta = 0;
                    }
                    else
                    {
                        delta -= stp.actual_work;
                        stp.actual_work = 0;
                    }
                    _tpList.Insert(Last_ToZeroWork_TPIndex, stp);
                    _tpList.RemoveAt(Last_ToZeroWork_TPIndex + 1);
                    Last_ToZeroWork_TPIndex--;
                }
            }
            // Saved here, before the calendar is touched; PSTaskDays is set and the task saved
            // again after the output loop.
            taskItem.Save();

            Outlook.MAPIFolder olCalendar =
              Globals.ThisAddIn.Application.ActiveExplorer().Session.GetDefaultFolder(
                Outlook.OlDefaultFolders.olFolderCalendar);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<points>");
            for (i = 0; i < _tpList.Count; i++)
            {
                dayTP = (TPStruct)_tpList[i];
                // Old and new points are matched by date text, as in TPTotalWork.
                XmlNode nOldPoint = psTaskDaysNode.SelectSingleNode("descendant::point[date='" + dayTP.day.Date.ToShortDateString() + "']");
                if (nOldPoint != null)
                {
                    // A day with no actuals left is written with zero planned and zero actual
                    // work. Its appointments are released: PSAssnUID is cleared, PSStop is set to
                    // false, the time is shown as busy and the categories are removed, and each
                    // appointment is then saved.
                    if (dayTP.actual_work.Equals(0))
                    {
                        if (nOldPoint["app_list"].HasChildNodes)
                        {
                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                            {
                                Outlook.AppointmentItem releasedApp = (Outlook.AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(elem.InnerText, olCalendar.StoreID);
                                releasedApp.UserProperties["PSAssnUID"].Value = String.Empty;
                                releasedApp.UserProperties["PSStop"].Value = false;
                                releasedApp.BusyStatus = Outlook.OlBusyStatus.olBusy;
                                releasedApp.Categories = null;
                                releasedApp.Save();
                            }
                            // Empties the old point's app_list in the parsed document; the point
                            // written for the day has an empty list as well.
                            nOldPoint["app_list"].RemoveAll();
                        }
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", dayTP.day.Date.ToShortDateString() );
                        sb.AppendFormat("<work>0</work>");
                        sb.AppendFormat("<actual_work>0</actual_work>");
                        sb.AppendFormat("<app_list></app_list>");
                        sb.AppendFormat("</point>");
                    }
                    else
                    {
                        // Planned work above the actuals counts as already planned, so it comes
                        // off the amount handed to TPTotalWork. Example: 8 planned, 5 actual and
                        // 10 left to plan leave 7.
                        if (dayTP.work > dayTP.actual_work)
                        {
                            totalToPlanN -= dayTP.work - dayTP.actual_work;
                        }
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", dayTP.day.Date.ToShortDateString());
                        sb.AppendFormat("<work>{0}</work>", Convert.ToInt32(dayTP.work * 60000).ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", Convert.ToInt32(dayTP.actual_work * 60000).ToString());
                        sb.AppendFormat("<app_list>");
                        if (nOldPoint["app_list"].HasChildNodes)
                        {
                            // lastApp starts as the last listed entry and, when the day has
                            // several, becomes the one that ends latest.
                            XmlNode xLastEID = nOldPoint["app_list"].LastChild;
                            Outlook.AppointmentItem lastApp = (Outlook.AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(xLastEID.InnerText, olCalendar.StoreID);

                            double sum = 0;
                            ArrayList apps = new ArrayList();
                            // With one entry there is nothing to compare and sum stays 0, so gap is
                            // all of that day's actual work. The single-entry branch below then
                            // sets the entry's duration straight from the actuals.
                            if (nOldPoint["app_list"].ChildNodes.Count != 1)
                            {
                                foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                                {
                                    Outlook.AppointmentItem app = (Outlook.AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(elem.InnerText, olCalendar.StoreID);
                                    if (app.End > lastApp.End)
                                    {
                                        lastApp = app;
                                        xLastEID = elem;
                                    }
                                    sum += app.Duration / 60.0;
                                    apps.Add(app);
                                }
                            }
                            // gap, in hours, is the day's actual work minus the total
                            // duration of its calendar entries. Duration is in minutes, so
                            // dividing by 60.0 gives hours; for example entries of 90 and 30
                            // minutes give a sum of 2.0.
                            double gap = dayTP.actual_work - sum;
                            
                            if (!gap.Equals(0))
                            {
                                if (nOldPoint["app_list"].ChildNodes.Count == 1)
                                {
                                    // For example, actual work of 2.5 sets 150 minutes; the cast
                                    // drops any fraction of a minute.
                                    lastApp.Duration = (int)(dayTP.actual_work * 60);
                                    lastApp.Save();
                                }
                                else if (gap >= 0)
                                {
                                    // If the actuals grew, the whole difference goes onto the
                                    // entry that ends latest; for example gap = 0.5 adds 30 minutes.
                                    lastApp.Duration = lastApp.Duration + (int)(gap * 60);
                                    lastApp.Save();
                                }
                                else
                                {
                                    // If the actuals shrank, the latest-ending entries are handled
                                    // first. Each entry that fits completely inside the excess is
                                    // deleted and taken off the list; the first one that does not
                                    // fit is shortened, and the loop stops there.
                                    gap *= -1;
                                    apps.Sort(new AppointmentEndComparer());
                                    apps.Reverse();
                                    for (int ai = 0; ai <= apps.Count - 1; ai++)
                                    {
                                        Outlook.AppointmentItem ap = (Outlook.AppointmentItem)apps[ai];
                                        if (gap >= ap.Duration / 60.0)
                                        {
                                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                                            {
                                                if (elem.InnerText.Equals(ap.EntryID))
                                                {
                                                    nOldPoint["app_list"].RemoveChild(elem);
                                                    break;
                                                }
                                            }

                                            gap -= ap.Duration / 60.0;
                                            // Its hours are subtracted before Delete is called,
                                            // while the item can still be read.
                                            ap.Delete();
                                        }
                                        else
                                        {
                                            // The rest of the excess is cut from this entry. (int)
                                            // truncates, so a remaining 0.26 hours cuts 15 minutes
                                            // rather than 15.6.
                                            ap.Duration = ap.Duration - (int)(gap * 60);
                                            ap.Save();
                                            break;
                                        }
                                    }
                                }
                            }
                            // The entries still on the day's list are written for it.
                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                            {
                                sb.AppendFormat("<eid>{0}</eid>", elem.InnerText);
                            }
                        }
                        else
                        {
                            // When no appointments are linked to the day, one is created covering
                            // the day's actual work from 9:00; for example 2.5 hours give 9:00 to
                            // 11:30. It carries the task's PSAssnUID with PSStop set to true,
                            // shows as free with no reminder, and is filed under the project name
                            // as a category. That category is added to the session in green when
                            // CheckOlCategory reports it missing.
                            Outlook.AppointmentItem app = (Outlook.AppointmentItem)olCalendar.Items.Add("IPM.Appointment");
                            app.Subject = taskItem.Subject;
                            DateTime start = new DateTime(dayTP.day.Year, dayTP.day.Month, dayTP.day.Day, 9, 0, 0);
                            app.Start = start;
                            app.End = start.AddHours(dayTP.actual_work);
                            app.UserProperties.Add("PSAssnUID", Outlook.OlUserPropertyType.olText, true, Outlook.OlUserPropertyType.olText);
                            app.UserProperties["PSAssnUID"].Value = taskItem.UserProperties["PSAssnUID"].Value.ToString();
                            app.UserProperties.Add("PSStop", Outlook.OlUserPropertyType.olYesNo, true, Outlook.OlUserPropertyType.olText);
                            app.UserProperties["PSStop"].Value = true;
                            app.ReminderSet = false;
                            app.BusyStatus = Outlook.OlBusyStatus.olFree;
                            
                            string category = taskItem.UserProperties["PSProjectName"].Value.ToString();
                            Outlook.Categories categories = Globals.ThisAddIn.Application.Session.Categories;
                            if (!Globals.ThisAddIn.CheckOlCategory(category))
                            {
                                categories.Add(category, Outlook.OlCategoryColor.olCategoryColorGreen, null);
                            }
                            if (app.Categories == null )
                            {
                                app.Categories = category;
                            }
                            else
                            {
                                // Any existing category list is kept, with the project name put
                                // first and a semicolon separating it from the rest.
                                app.Categories = category + ";" + app.Categories;
                            }
                            app.Save();
                            sb.AppendFormat("<eid>{0}</eid>", app.EntryID);
                        }
                        sb.AppendFormat("</app_list>");
                        sb.AppendFormat("</point>");
                    }
                }
                else
                {
                    // A day with no old point is written only if it has actuals; days that hold
                    // only planned work are left out, and the plan still open goes to TPTotalWork
                    // below.
                    if (!dayTP.actual_work.Equals(0))
                    {
                        if (dayTP.work > dayTP.actual_work)
                        {
                            totalToPlanN -= dayTP.work - dayTP.actual_work;
                        }
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", dayTP.day.Date.ToShortDateString());
                        sb.AppendFormat("<work>{0}</work>", (dayTP.work * 60000).ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", (dayTP.actual_work * 60000).ToString());
                        sb.AppendFormat("<app_list>");
                        // Same appointment setup as in the branch above for a day whose old point
                        // had no entries.
                        Outlook.AppointmentItem app = (Outlook.AppointmentItem)olCalendar.Items.Add("IPM.Appointment");
                        app.Subject = taskItem.Subject;
                        DateTime start = new DateTime(dayTP.day.Year, dayTP.day.Month, dayTP.day.Day, 9, 0, 0);
                        app.Start = start;
                        app.End = start.AddHours(dayTP.actual_work);
                        app.UserProperties.Add("PSAssnUID", Outlook.OlUserPropertyType.olText, true, Outlook.OlUserPropertyType.olText);
                        app.UserProperties["PSAssnUID"].Value = taskItem.UserProperties["PSAssnUID"].Value.ToString();
                        app.UserProperties.Add("PSStop", Outlook.OlUserPropertyType.olYesNo, true, Outlook.OlUserPropertyType.olText);
                        app.UserProperties["PSStop"].Value = true;
                        app.ReminderSet = false;
                        app.BusyStatus = Outlook.OlBusyStatus.olFree;


                        string category = taskItem.UserProperties["PSProjectName"].Value.ToString();
                        Outlook.Categories categories = Globals.ThisAddIn.Application.Session.Categories;
                        if (!Globals.ThisAddIn.CheckOlCategory(category))
                        {
                            categories.Add(category, Outlook.OlCategoryColor.olCategoryColorGreen, null);
                        }
                        if (app.Categories == null)
                        {
                            app.Categories = category;
                        }
                        else
                        {
                            app.Categories = category + ";" + app.Categories;
                        }
                        app.Save();
                        sb.AppendFormat("<eid>{0}</eid>", app.EntryID);
                        sb.AppendFormat("</app_list>");
                        sb.AppendFormat("</point>");
                    }
                }
            }
            sb.AppendFormat("</points>");
            taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();
            // TPTotalWork reads the PSTaskDays just set, adds totalToPlanN after the last day with
            // planned work, and saves. The string returned here is the XML from before that step.
            if (totalToPlanN > 0) { TPTotalWork(taskItem, totalToPlanN); }

            taskItem.Save();
            return sb.ToString();
        }

        /// <summary>
        /// Moves the task's schedule so that its first point falls on newSD, keeping the order of
        /// days and moving each linked appointment to the same time of day on its new date. It then
        /// sets the task's finish date to the last new date. Nothing is returned; the result is
        /// written to PSTaskDays and the task is saved.
        /// </summary>
        public static void TPStartDate(Outlook.TaskItem taskItem, DateTime newSD)
        {
            Outlook.MAPIFolder olCalendar = Globals.ThisAddIn.Application.ActiveExplorer().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);

            _tpList = new ArrayList();
            _newTpList = new ArrayList();

            string psTaskDays = taskItem.UserProperties["PSTaskDays"].Value.ToString();
            DateTime psStartDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime psFinishDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            bool psSchedFrom = (bool)taskItem.UserProperties["PSProjectSchedFrom"].Value;

            XmlDocument xmlPsTaskDays = new XmlDocument();
            xmlPsTaskDays.LoadXml(psTaskDays);
            XmlNode psTaskDaysNode = xmlPsTaskDays.DocumentElement;
            foreach (XmlNode node in psTaskDaysNode.ChildNodes)
            {
                TPStruct tp = new TPStruct();
                tp.day = Convert.ToDateTime(node["date"].InnerText);
                tp.work = Convert.ToDouble(node["work"].InnerText) / 60000;
                tp.actual_work = Convert.ToDouble(node["actual_work"].InnerText) / 60000;
                // app_list is carried along as raw XML, so each moved day keeps the entry IDs it
                // had.
                tp.st_eid = node["app_list"].InnerXml;
                _tpList.Add(tp);
            }
            IComparer dayComparer = new DayComparer();
            _tpList.Sort(dayComparer);

            // Each missing calendar date between the first and last points is added as an empty
            // point, so that every day in the span takes part in the one-to-one mapping. Example:
            // points on the 3rd and the 6th add the 4th and the 5th.
            if (!_tpList.Count.Equals(0))
            {
                TPStruct firstTP = (TPStruct)_tpList[0];
                TPStruct lastTP = (TPStruct)_tpList[(_tpList.Count - 1)];
                for (DateTime spanDay = firstTP.day; spanDay <= lastTP.day; spanDay = spanDay.AddDays(1))
                {
                    bool dayExists = false;
                    for (int j = 0; j < _tpList.Count; j++)
                    {
                        TPStruct existingTP = (TPStruct)_tpList[j];
                        if (existingTP.day.Date.Equals(spanDay.Date))
                        {
                            dayExists = true;
                            break;
                        }
                    }
                    if (!dayExists)
                    {
                        TPStruct st = new TPStruct();
                        st.day = spanDay.Date;
                        st.actual_work = 0;
                        st.work = 0;
                        _tpList.Add(st);
                    }
                }
            }
            _tpList.Sort(dayComparer);


            // Walks the old days in date order. A day is moved only if PTT_AllowTaskDayOff is set
            // or TPCheckDay accepts the old day; any other day is dropped together with its work
            // and app_list. Each moved day goes to newStart, which then advances one day. Example
            // with Saturday and Sunday rejected: old Monday, Tuesday and Wednesday moved to start
            // on a Thursday land on Thursday, Friday and the next Monday.
            DateTime newStart = newSD;
            for (int r = 0; r < _tpList.Count; r++)
            {
                TPStruct st = (TPStruct)_tpList[r];
                if (Properties.Settings.Default.PTT_AllowTaskDayOff || TPCheckDay(Globals.ThisAddIn.ResCapacity, psSchedFrom, psStartDate, psFinishDate, st.day))
                {
                    if (!Properties.Settings.Default.PTT_AllowTaskDayOff)
                    {
                        // The search for an accepted target day skips any stretch of unavailable
                        // days; once no later day can be accepted, the days go to the following
                        // calendar days one by one.
                        while (!TPCheckDay(Globals.ThisAddIn.ResCapacity, psSchedFrom, psStartDate, psFinishDate, newStart) && TPCheckDaysLeft(psSchedFrom, psStartDate, psFinishDate, newStart, true))
                        {
                            newStart = newStart.AddDays(1);
                        }
                    }
                    // The old point must be looked up before st.day is overwritten, because the
                    // lookup uses the old date.
                    XmlNode nOldPoint = psTaskDaysNode.SelectSingleNode("descendant::point[date='" +st.day.Date.ToShortDateString() + "']");
                    st.day = newStart;
                    if (nOldPoint != null)
                    {
                        if (nOldPoint["app_list"].HasChildNodes)
                        {
                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                            {
                                Outlook.AppointmentItem app = (Outlook.AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(elem.InnerText, olCalendar.StoreID);

                                // An appointment keeps its own start and end times of day and
                                // changes only its date; for example 9:00 to 11:30 on the old day
                                // becomes 9:00 to 11:30 on the new one.
                                if (app != null)
                                {
                                    app.Start = new DateTime(st.day.Date.Year, st.day.Date.Month, st.day.Date.Day, app.Start.Hour, app.Start.Minute, app.Start.Second);
                                    app.End = new DateTime(st.day.Date.Year, st.day.Date.Month, st.day.Date.Day, app.End.Hour, app.End.Minute, app.End.Second);
                                    app.Save();
                                }
                            }
                        }
                    }
                    newStart = newStart.AddDays(1);
                    _newTpList.Add(st);
                }
            }

            _newTpList.Sort(dayComparer);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<points>");
            // If no day is moved, the finish stays at newSD.
            DateTime newFinish = newSD;
            for (int r = 0; r < _newTpList.Count; r++)
            {
                TPStruct st = (TPStruct)_newTpList[r];
                sb.AppendFormat("<point>");
                sb.AppendFormat("<date>{0}</date>", st.day.Date.ToShortDateString());
                sb.AppendFormat("<work>{0}</work>", (st.work * 60000).ToString());
                sb.AppendFormat("<actual_work>{0}</actual_work>", (st.actual_work * 60000).ToString());
                sb.AppendFormat("<app_list>{0}</app_list>", st.st_eid);
                sb.AppendFormat("</point>");
                newFinish = st.day.Date;
            }
            sb.AppendFormat("</points>");

            // Only the finish side of the task, TTFinishDate and DueDate, is set here.
            taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();
            taskItem.UserProperties["TTFinishDate"].Value = newFinish;
            taskItem.DueDate = newFinish;
            taskItem.Save();
        }

        /// <summary>
        /// Mirror of TPStartDate. The schedule is moved so that its last point falls on newFD: days
        /// are walked from the latest back, accepted dates are searched backward with
        /// TPCheckDaysLeft(..., false), and the task's start date is set to the earliest new date.
        /// </summary>
        public static void TPFinishDate(Outlook.TaskItem taskItem, DateTime newFD)
        {
            Outlook.MAPIFolder olCalendar = Globals.ThisAddIn.Application.ActiveExplorer().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderCalendar);

            _tpList = new ArrayList();
            _newTpList = new ArrayList();

            string psTaskDays = taskItem.UserProperties["PSTaskDays"].Value.ToString();
            DateTime psStartDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectStartDate"].Value);
            DateTime psFinishDate = Convert.ToDateTime(taskItem.UserProperties["PSProjectFinishDate"].Value);
            bool psSchedFrom = (bool)taskItem.UserProperties["PSProjectSchedFrom"].Value;

            XmlDocument xmlPsTaskDays = new XmlDocument();
            xmlPsTaskDays.LoadXml(psTaskDays);
            XmlNode psTaskDaysNode = xmlPsTaskDays.DocumentElement;
            foreach (XmlNode node in psTaskDaysNode.ChildNodes)
            {
                TPStruct tp = new TPStruct();
                tp.day = Convert.ToDateTime(node["date"].InnerText);
                tp.work = Convert.ToDouble(node["work"].InnerText) / 60000;
                tp.actual_work = Convert.ToDouble(node["actual_work"].InnerText) / 60000;
                tp.st_eid = node["app_list"].InnerXml;
                _tpList.Add(tp);
            }
            IComparer dayComparer = new DayComparer();
            _tpList.Sort(dayComparer);

            if (!_tpList.Count.Equals(0))
            {
                TPStruct firstTP = (TPStruct)_tpList[0];
                TPStruct lastTP = (TPStruct)_tpList[(_tpList.Count - 1)];
                for (DateTime spanDay = firstTP.day; spanDay <= lastTP.day; spanDay = spanDay.AddDays(1))
                {
                    bool dayExists = false;
                    for (int j = 0; j < _tpList.Count; j++)
                    {
                        TPStruct existingTP = (TPStruct)_tpList[j];
                        if (existingTP.day.Date.Equals(spanDay.Date))
                        {
                            dayExists = true;
                            break;
                        }
                    }
                    if (!dayExists)
                    {
                        TPStruct st = new TPStruct();
                        st.day = spanDay.Date;
                        st.actual_work = 0;
                        st.work = 0;
                        _tpList.Add(st);
                    }
                }
            }
            _tpList.Sort(dayComparer);
            // Reversed to latest first, so the latest old day goes to newFD and earlier days go to
            // earlier dates.
            _tpList.Reverse();


            DateTime newFinish = newFD;
            for (int r = 0; r < _tpList.Count; r++)
            {
                TPStruct st = (TPStruct)_tpList[r];
                if (Properties.Settings.Default.PTT_AllowTaskDayOff || TPCheckDay(Globals.ThisAddIn.ResCapacity, psSchedFrom, psStartDate, psFinishDate, st.day))
                {
                    if (!Properties.Settings.Default.PTT_AllowTaskDayOff)
                    {
                        // Backward search: TPCheckDaysLeft with forward false ends it once the
                        // date is before the capacity window or, when scheduling from the start,
                        // before the project start.
                        while (!TPCheckDay(Globals.ThisAddIn.ResCapacity, psSchedFrom, psStartDate, psFinishDate, newFinish) && TPCheckDaysLeft(psSchedFrom, psStartDate, psFinishDate, newFinish, false))
                        {
                            newFinish = newFinish.AddDays(-1);
                        }
                    }
                    XmlNode nOldPoint = psTaskDaysNode.SelectSingleNode("descendant::point[date='" + st.day.Date.ToShortDateString() + "']");
                    st.day = newFinish;
                    if (nOldPoint != null)
                    {
                        if (nOldPoint["app_list"].HasChildNodes)
                        {
                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                            {
                                Outlook.AppointmentItem app = (Outlook.AppointmentItem)Globals.ThisAddIn.Application.ActiveExplorer().Session.GetItemFromID(elem.InnerText, olCalendar.StoreID);
                                if (app != null)
                                {
                                    app.Start = new DateTime(st.day.Date.Year, st.day.Date.Month, st.day.Date.Day, app.Start.Hour, app.Start.Minute, app.Start.Second);
                                    app.End = new DateTime(st.day.Date.Year, st.day.Date.Month, st.day.Date.Day, app.End.Hour, app.End.Minute, app.End.Second);
                                    app.Save();
                                }
                            }
                        }
                    }
                    newFinish = newFinish.AddDays(-1);
                    _newTpList.Add(st);
                }
            }

            _newTpList.Sort(dayComparer);
            // Points are written latest first; the methods in this class re-sort them when they
            // load. Because the last point written is the earliest, newStart ends on the earliest
            // new date, or stays at newFD when no day is moved.
            _newTpList.Reverse();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<points>");
            DateTime newStart = newFD;
            for (int r = 0; r < _newTpList.Count; r++)
            {
                TPStruct st = (TPStruct)_newTpList[r];
                sb.AppendFormat("<point>");
                sb.AppendFormat("<date>{0}</date>", st.day.Date.ToShortDateString());
                sb.AppendFormat("<work>{0}</work>", (st.work * 60000).ToString());
                sb.AppendFormat("<actual_work>{0}</actual_work>", (st.actual_work * 60000).ToString());
                sb.AppendFormat("<app_list>{0}</app_list>", st.st_eid);
                sb.AppendFormat("</point>");
                newStart = st.day.Date;
            }
            sb.AppendFormat("</points>");

            taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();
            taskItem.UserProperties["TTStartDate"].Value = newStart;
            taskItem.StartDate = newStart;
            taskItem.Save();
        }

        /// <summary>
        /// Records duration hours of work from a calendar appointment on day and links appEntryID
        /// to that day's point. Before the duration is added, every day's planned work is brought
        /// down to its actuals (nullWork true) or set equal to them (nullWork false), so the
        /// remaining plan is rebuilt by TPTotalWork from TTTotalWork minus TTActualWork. Returns
        /// the point XML written before that step; the task is saved only through TPTotalWork.
        /// </summary>
        public static string TPAppActualWork(Outlook.TaskItem taskItem, DateTime day, double duration, string appEntryID, bool nullWork)
        {
            _tpList = new ArrayList();

            string psTaskDays = taskItem.UserProperties["PSTaskDays"].Value.ToString();

            XmlDocument xmlPsTaskDays = new XmlDocument();
            xmlPsTaskDays.LoadXml(psTaskDays);
            XmlNode psTaskDaysNode = xmlPsTaskDays.DocumentElement;
            foreach (XmlNode node in psTaskDaysNode.ChildNodes)
            {
                TPStruct tp = new TPStruct();
                tp.day = Convert.ToDateTime(node["date"].InnerText);
                tp.work = Convert.ToDouble(node["work"].InnerText) / 60000;
                tp.actual_work = Convert.ToDouble(node["actual_work"].InnerText) / 60000;
                _tpList.Add(tp);
            }
            IComparer dayComparer = new DayComparer();
            _tpList.Sort(dayComparer);


            // Example: a day with work 6 and actual 2, and a duration of 1.5, ends with both at
            // 3.5 in either mode. With work 1 and actual 2, nullWork true gives work 2.5 and
            // actual 3.5, while false gives 3.5 for both.
            if (nullWork)
            {
                bool dayFound = false;
                for (int j = 0; j < _tpList.Count; j++)
                {
                    TPStruct tp = (TPStruct)_tpList[j];
                    if (tp.work > tp.actual_work)
                    {
                        tp.work = tp.actual_work;
                        _tpList[j] = tp;
                    }
                    if (tp.day.Date.Equals(day.Date))
                    {
                        tp.actual_work += duration;
                        tp.work += duration;
                        dayFound = true;
                        _tpList[j] = tp;
                    }
                }
                // A day not yet in the schedule gets a new point with the duration as both its
                // planned and its actual work.
                if (!dayFound)
                {
                    TPStruct st = new TPStruct();
                    st.actual_work = duration;
                    st.work = duration;
                    st.day = day.Date;
                    _tpList.Add(st);
                }
                _tpList.Sort(dayComparer);
            }
            else
            {
                bool dayFound = false;
                for (int j = 0; j < _tpList.Count; j++)
                {
                    TPStruct tp = (TPStruct)_tpList[j];
                    if (tp.work != tp.actual_work)
                    {
                        tp.work = tp.actual_work;
                        _tpList[j] = tp;
                    }
                    if (tp.day.Date.Equals(day.Date))
                    {
                        tp.actual_work += duration;
                        tp.work += duration;
                        dayFound = true;
                        _tpList[j] = tp;
                    }
                }
                // This branch does not re-sort, so a new point is written after the existing ones.
                if (!dayFound)
                {
                    TPStruct st = new TPStruct();
                    st.actual_work = duration;
                    st.work = duration;
                    st.day = day.Date;
                    _tpList.Add(st);
                }
            }


            Outlook.MAPIFolder olCalendar =
              Globals.ThisAddIn.Application.ActiveExplorer().Session.GetDefaultFolder(
                Outlook.OlDefaultFolders.olFolderCalendar);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("<points>");
            for (int j = 0; j < _tpList.Count; j++)
            {
                TPStruct tp = (TPStruct)_tpList[j];
                XmlNode nOldPoint = psTaskDaysNode.SelectSingleNode("descendant::point[date='" + tp.day.Date.ToShortDateString() + "']");
                if (nOldPoint != null)
                {
                    // A day with no actuals is written with an empty app_list, dropping the entry
                    // IDs its old point had without changing those appointments.
                    if (tp.actual_work.Equals(0))
                    {
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", tp.day.Date.ToShortDateString());
                        sb.AppendFormat("<work>{0}</work>", Convert.ToInt32(tp.work * 60000).ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", Convert.ToInt32(tp.actual_work * 60000).ToString());
                        sb.AppendFormat("<app_list></app_list>");
                        sb.AppendFormat("</point>");
                    }
                    else
                    {
                        if (tp.day.Date.Equals(day.Date))
                        {
                            // The new ID is added to the parsed old point so the loop below writes
                            // it with the others. Cloning the first child keeps the element name
                            // and shape of the existing entries.
                            if (nOldPoint["app_list"].HasChildNodes)
                            {
                                XmlNode newEID = nOldPoint["app_list"].FirstChild.Clone();
                                newEID.InnerText = appEntryID;
                                nOldPoint["app_list"].AppendChild(newEID);
                            }
                            else
                            {
                                nOldPoint["app_list"].InnerXml = string.Format("<eid>{0}</eid>", appEntryID );
                            }
                        }
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", tp.day.Date.ToShortDateString());
                        sb.AppendFormat("<work>{0}</work>", Convert.ToInt32(tp.work * 60000).ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", Convert.ToInt32(tp.actual_work * 60000).ToString());
                        sb.AppendFormat("<app_list>");
                        if (nOldPoint["app_list"].HasChildNodes)
                        {
                            foreach (XmlNode elem in nOldPoint["app_list"].ChildNodes)
                            {
                                sb.AppendFormat("<eid>" + elem.InnerText + "</eid>");
                            }
                        }
                        sb.AppendFormat("</app_list>");
                        sb.AppendFormat("</point>");
                    }
                }
                else
                {
                    // A day with no matching old point is written with an empty app_list when it
                    // has no actuals, and with appEntryID as its only entry when it is the
                    // appointment's day and has actuals; any other such day is left out.
                    if (tp.actual_work.Equals(0))
                    {
                        sb.AppendFormat("<point>");
                        sb.AppendFormat("<date>{0}</date>", tp.day.Date.ToShortDateString());
                        sb.AppendFormat("<work>{0}</work>", (tp.work * 60000).ToString());
                        sb.AppendFormat("<actual_work>{0}</actual_work>", (tp.actual_work * 60000).ToString());
                        sb.AppendFormat("<app_list></app_list>");
                        sb.AppendFormat("</point>");
                    }
                    else
                    {
                        if (tp.day.Date.Equals(day.Date))
                        {
                            sb.AppendFormat("<point>");
                            sb.AppendFormat("<date>{0}</date>", tp.day.Date.ToShortDateString());
                            sb.AppendFormat("<work>{0}</work>", (tp.work * 60000).ToString());
                            sb.AppendFormat("<actual_work>{0}</actual_work>", (tp.actual_work * 60000).ToString());
                            sb.AppendFormat("<app_list>");
                            sb.AppendFormat("<eid>{0}</eid>", appEntryID);
                            sb.AppendFormat("</app_list>");
                            sb.AppendFormat("</point>");
                        }
                    }
                }
            }
            sb.AppendFormat("</points>");
            // The totals are read from TTTotalWork and TTActualWork as they stand at this point.
            taskItem.UserProperties["PSTaskDays"].Value = sb.ToString();
            double totalToPlanN = Convert.ToDouble(taskItem.UserProperties["TTTotalWork"].Value) - Convert.ToDouble(taskItem.UserProperties["TTActualWork"].Value);
            if (totalToPlanN > 0) { TPTotalWork(taskItem, totalToPlanN); }
            return sb.ToString();
        }

        /// <summary>
        /// Decides whether work may be placed on date. The date must lie on the scheduled side of
        /// the project bounds, no more than two years after the add-in's beginCapacityDate, and
        /// inside the capacity string, and the string's character for that day's offset must not be
        /// '0'.
        /// </summary>
        public static bool TPCheckDay(string days, bool sched, DateTime beginDate, DateTime endDate, DateTime date)
        {
            // The days argument is overwritten with the add-in's capacity string, so the value a
            // caller passes has no effect.
            days = Globals.ThisAddIn.ResCapacity;
            // Only one project bound is checked: the start when scheduling from the start,
            // otherwise the finish.
            if (sched)
            {
                if (date.Date < beginDate.Date) { return false; }
            }
            else if (date.Date > endDate.Date) { return false; }

            if (date.Date < Globals.ThisAddIn.beginCapacityDate.Date)
            {
                return false;
            }
            if (date.Date > Globals.ThisAddIn.beginCapacityDate.Date.AddYears(2))
            {
                return false;
            }
            // The string holds one character per calendar day from beginCapacityDate. Example:
            // with beginCapacityDate on a Monday and a string beginning "1111100", the following
            // Saturday has offset 5, reads '0' and is rejected, while Friday at offset 4 reads '1'
            // and is accepted. Any character other than '0' counts as available.
            TimeSpan diff = date.Date - Globals.ThisAddIn.beginCapacityDate.Date;
            if (diff.Days > days.Length - 1)
            {
                return false;
            }
            char day = days[diff.Days];
            if (day.Equals('0'))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Whether TPCheckDay may still accept date or a day after it (forward) or before it
        /// (backward): false once date is outside the capacity window or, going away from the
        /// date the project is scheduled from, outside the project's bounds. Searches for an
        /// accepted day stop there.
        /// </summary>
        private static bool TPCheckDaysLeft(bool sched, DateTime beginDate, DateTime endDate, DateTime date, bool forward)
        {
            DateTime firstDate = Globals.ThisAddIn.beginCapacityDate.Date;
            if (forward)
            {
                // Forward: the project start plays no part, since later dates only move away from
                // it, and the finish counts only when scheduling from the finish. The capacity
                // limits match TPCheckDay's two-year and string-length checks.
                return (sched || date.Date <= endDate.Date) && date.Date <= firstDate.AddYears(2) && (date.Date - firstDate).Days < Globals.ThisAddIn.ResCapacity.Length;
            }
            // Backward: the mirror case, limited by the project start when scheduling from the
            // start and by beginCapacityDate.
            return (!sched || date.Date >= beginDate.Date) && date.Date >= firstDate;
        }

        /// <summary>
        /// A task without points starts from an empty point on its start date.
        /// </summary>
        private static void TPAddStartDay(Outlook.TaskItem taskItem)
        {
            if (_tpList.Count == 0)
            {
                TPStruct firstTP = new TPStruct();
                // The point holds only the task's start date, with no work, no actuals and a null
                // st_eid; in TPActualWork's fallback case this is the day that takes the new
                // actuals.
                firstTP.day = Convert.ToDateTime(taskItem.UserProperties["TTStartDate"].Value).Date;
                _tpList.Add(firstTP);
            }
        }

        /// <summary>
        /// Returns the index of the last entry whose date matches day, ignoring the time of day, or
        /// -1 when no entry matches or the list is null.
        /// </summary>
        private static int FindDayInList(DateTime day)
        {
            int lastIndex = -1;
            if (_tpList != null)
            {
                for (int p = 0; p < _tpList.Count; p++)
                {
                    TPStruct tp = (TPStruct)_tpList[p];
                    if (tp.day.Date.Equals(day.Date))
                    {
                        lastIndex = p;
                    }
                }
            }
            return lastIndex;
        }



        /// <summary>
        /// Orders TPStruct entries by day, earliest first. Full DateTime values are compared, so
        /// two points on the same date compare equal only if their times match, as they do for
        /// dates parsed from date-only text.
        /// </summary>
        public class DayComparer : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                TPStruct c1 = (TPStruct)x;
                TPStruct c2 = (TPStruct)y;
                return c1.day.CompareTo(c2.day);
            }
        }

        /// <summary>
        /// Orders appointments by End, earliest first; TPActualWork reverses the sorted list so
        /// that the latest-ending entries are handled first.
        /// </summary>
        internal class AppointmentEndComparer : IComparer
        {
            int IComparer.Compare(Object x, Object y)
            {
                Outlook.AppointmentItem c1 = (Outlook.AppointmentItem)x;
                Outlook.AppointmentItem c2 = (Outlook.AppointmentItem)y;
                return c1.End.CompareTo(c2.End);
            }
        }




    }
}
