/*
 * Exercises the container activity grid and the activity popup menu from end to end. Each test
 * opens the page through PageClient with a container_d_id query string and sends the callbacks a
 * browser would send. It then checks both the reply and the stored row, which it reads through
 * PageClient.Scalar. Grid edits post form fields built by Edit and refer to rows by index, so the
 * tests that seed container 2 rely on it holding exactly one row. WithRow prepares those rows and
 * must run before the page opens, so that the grid loads the seeded row; Clean undoes them in
 * finally.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    // List activities, add/edit/delete them through the grid, start/complete one. Writes go to
    // container 2, which has no activities of its own; each test removes the row it made.
    public class ActivityTests
    {
        const string Grid = "gv_tm_container_d_activity";
        /// <summary>
        /// Packs the REPAIR row into one string, with NULLs written as empty text, so that one
        /// assertion checks every column; for example, a seeded pending row reads "P||||seed|".
        /// When no row exists, the tests expect null.
        /// </summary>
        const string Row = "SELECT CONCAT_WS('|', status, IFNULL(start_date, ''), IFNULL(end_date, ''), IFNULL(remarks, ''), created_by, IFNULL(updated_by, '')) FROM tm_container_d_activity WHERE container_d_id = 2 AND activity = 'REPAIR'";

        /// <summary>
        /// Matches the activity editor (field v1) rendered read-only. It checks that the activity
        /// can be chosen on a new row but is locked once the row exists.
        /// </summary>
        const string LockedActivity = "<select id=\"" + Grid + "_v1\"[^>]*readonly";

        /// <summary>
        /// The $edit value is "new" for an insert or the row index for an edit, and fields holds
        /// name/value pairs. For example, Edit("0", "v8", "x") gives Grid$edit=0 and Grid$v8=x. An
        /// odd number of fields throws IndexOutOfRangeException.
        /// </summary>
        static Dictionary<string, string> Edit(string state, params string[] fields)
        {
            var d = new Dictionary<string, string> { [Grid + "$edit"] = state };
            for (int i = 0; i < fields.Length; i += 2) d[Grid + "$" + fields[i]] = fields[i + 1];
            return d;
        }

        /// <summary>
        /// Deletes every container 2 row first, so that leftovers from an earlier failed run cannot
        /// change the row index. A null status seeds no row. The page opens only after seeding, so
        /// that the grid loads the seeded row.
        /// </summary>
        static PageClient WithRow(string status)
        {
            PageClient.Scalar("DELETE FROM tm_container_d_activity WHERE container_d_id = 2");
            if (status != null) PageClient.Scalar("INSERT INTO tm_container_d_activity (container_d_id, activity, status, created_by) VALUES (2, 'REPAIR', @s, 'seed')", ("@s", status));
            var page = new PageClient();
            page.Open("container_d_id=2");
            return page;
        }

        static void Clean() => PageClient.Scalar("DELETE FROM tm_container_d_activity WHERE container_d_id = 2");

        [Fact]
        public void ListsActivitiesWithStatusImageDatesAndTheActivityChoice()
        {
            var page = new PageClient();
            string html = page.Open("container_d_id=1");
            // Dates are shown in dd/MM/yyyy HH:mm form, and each status shows its own image:
            // full.png for Completed, partial.png for In Progress and empty.png for Pending.
            Assert.Matches(">CUSTOMS</td><td[^>]*>Customs clearance</td><td[^>]*><img[^>]*full.png\" /></td><td[^>]*>Completed</td>"
                + "<td[^>]*>01/07/2025 09:00</td><td[^>]*>01/07/2025 15:00</td><td[^>]*>Cleared</td><td[^>]*>admin</td><td[^>]*>25/06/2025 09:00</td>", html);
            Assert.Matches(">INSPECT</td><td[^>]*>Inspection</td><td[^>]*><img[^>]*partial.png\" /></td><td[^>]*>In Progress</td>", html);
            Assert.Matches(">WASH</td><td[^>]*>Container washing</td><td[^>]*><img[^>]*empty.png\" /></td><td[^>]*>Pending</td>", html);
            Assert.Matches("<th[^>]*>Activity</th><th[^>]*>Description</th>.*<th[^>]*>Start Date</th>", html);
            // The activity choices come from the new-row editor. They include REPAIR, which
            // container 1 does not list.
            string reply = page.Callback(Grid, "ADDNEWROW");
            foreach (string a in new[] { "CUSTOMS", "INSPECT", "WASH", "REPAIR" }) Assert.Contains("<option value=\"" + a + "\">", reply);
        }

        [Fact]
        public void AddedActivityIsPendingThenEditedThenDeleted()
        {
            var page = WithRow(null);
            try
            {
                Assert.DoesNotMatch(LockedActivity, page.Callback(Grid, "ADDNEWROW"));
                // The posted fields are v1 for the activity, v6 for the start date and v8 for the
                // remarks. The dd/MM input is stored as 2025-07-05 10:00:00, the status becomes P,
                // created_by is admin and updated_by stays empty.
                var p = PageClient.Props(page.Callback(Grid, "UPDATEEDIT", Edit("new", "v1", "REPAIR", "v6", "05/07/2025 10:00", "v8", "Check door")));
                Assert.Equal("True", p["cp_success"]);
                Assert.Equal("P|2025-07-05 10:00:00||Check door|admin|", PageClient.Scalar(Row));

                // Row index 0 works because container 2 holds only this row.
                Assert.Matches(LockedActivity, page.Callback(Grid, "STARTEDIT|0"));
                p = PageClient.Props(page.Callback(Grid, "UPDATEEDIT", Edit("0", "v1", "REPAIR", "v6", "05/07/2025 10:00", "v7", "06/07/2025 11:30", "v8", "Door fixed")));
                Assert.Equal("True", p["cp_success"]);
                // Editing fills updated_by while created_by keeps its first value.
                Assert.Equal("P|2025-07-05 10:00:00|2025-07-06 11:30:00|Door fixed|admin|admin", PageClient.Scalar(Row));

                string reply = page.Callback(Grid, "DELETEROW|0");
                Assert.Equal("True", PageClient.Props(reply)["cp_success"]);
                Assert.DoesNotContain("REPAIR", PageClient.Result(reply));
                Assert.Null(PageClient.Scalar(Row));
            }
            finally { Clean(); }
        }

        [Fact]
        public void StartThenCompleteAnActivity()
        {
            var page = WithRow("P");
            try
            {
                // The hidden field names the activity that the popup menu command acts on.
                page.SetHidden("hf_container_tracking_p", "activity", "REPAIR");
                Assert.Equal("popup_menu_activity|True|1|", PageClient.Result(page.Callback("cb_container_tracking_p", "popup_menu_activity|start")));
                // The one-minute window covers the time between the callback and this check.
                // Starting sets status W and the start date but leaves end_date empty.
                Assert.Equal(1L, PageClient.Scalar("SELECT COUNT(*) FROM tm_container_d_activity WHERE container_d_id = 2 AND status = 'W' AND start_date > NOW() - INTERVAL 1 MINUTE AND end_date IS NULL"));
                Assert.Equal("popup_menu_activity|True|1|", PageClient.Result(page.Callback("cb_container_tracking_p", "popup_menu_activity|complete")));
                // Completing sets status C and an end date no earlier than the start, and records
                // admin as updater.
                Assert.Equal(1L, PageClient.Scalar("SELECT COUNT(*) FROM tm_container_d_activity WHERE container_d_id = 2 AND status = 'C' AND end_date >= start_date AND updated_by = 'admin'"));
            }
            finally { Clean(); }
        }

        [Fact]
        public void RowWithoutActivityIsRefusedAndNothingSaved()
        {
            var page = WithRow(null);
            try
            {
                // Puts the grid into new-row edit mode before the update is posted.
                page.Callback(Grid, "ADDNEWROW");
                string reply = page.Callback(Grid, "UPDATEEDIT", Edit("new", "v1", "", "v8", "No activity"));
                Assert.Equal("error", PageClient.Props(reply)["cp_add_info"]);
                Assert.Contains("Activity is required.", reply);
                // The edit state "new" is sent back, so the grid stays in insert mode after the
                // refusal.
                Assert.Contains("$edit\" value=\"new\"", reply);
                Assert.Equal(0L, PageClient.Scalar("SELECT COUNT(*) FROM tm_container_d_activity WHERE container_d_id = 2"));
            }
            finally { Clean(); }
        }

        [Fact]
        public void DeletingAStartedActivityIsRefusedAndKept()
        {
            var page = WithRow("W");
            try
            {
                var p = PageClient.Props(page.Callback(Grid, "DELETEROW|0"));
                Assert.Equal("False", p["cp_success"]);
                // The refusal carries message number 111 and the row's status, W, as extra
                // information, and the row stays as seeded.
                Assert.Equal("111", p["cp_msg_num"]);
                Assert.Equal("W", p["cp_add_info"]);
                Assert.Equal("W||||seed|", PageClient.Scalar(Row));
            }
            finally { Clean(); }
        }

        [Fact]
        public void CompletingAPendingActivityIsRefused()
        {
            var page = WithRow("P");
            try
            {
                page.SetHidden("hf_container_tracking_p", "activity", "REPAIR");
                // Only the prefix of the reply is checked: refused, with message number 112.
                Assert.StartsWith("popup_menu_activity|False|112|", PageClient.Result(page.Callback("cb_container_tracking_p", "popup_menu_activity|complete")));
                Assert.Equal("P||||seed|", PageClient.Scalar(Row));
            }
            finally { Clean(); }
        }
    }
}
