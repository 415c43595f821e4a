/*
 * Drives the trip command callback against legs built by OwnLegs, then checks the stored rows
 * rather than only the reply. Each test builds legs with Legs, sends one or more commands through
 * Command and reads results back through Leg, Id, Route or Snapshot. A reply reads command name,
 * success flag, message number and an extra value, separated by '|'. Successful commands answer
 * message 1. Refused commands answer a message number and must leave every leg untouched.
 */
using System;
using Xunit;

namespace Tests
{
    // Job status, divert / shift / reject, delete and rollback, terminal time slot: cb_container_tracking_p
    // with the trip in hf_container_tracking_p, as the head script sets it from the row's id.
    public class TripCommandTests : OwnLegs
    {
        /// <summary>
        /// Each call opens a fresh page as the given group, so no page state carries from one
        /// command to the next. The row id is looked up at call time, so after a delete, reject or
        /// shift the same leg number can name a different row.
        /// </summary>
        string Command(string argument, int leg, string group = "ADMIN")
        {
            var page = new PageClient(group);
            page.Open("container_d_id=" + Cid);
            page.SetHidden("hf_container_tracking_p", "container_trip_id", Id(leg).ToString());
            return PageClient.Result(page.Callback("cb_container_tracking_p", argument));
        }

        /// <summary>
        /// For example, three legs built from WESTPORT give
        /// "WESTPORT&gt;ACME-WH,ACME-WH&gt;DEPOT1,DEPOT1&gt;YARD2".
        /// </summary>
        string Route() => (string)PageClient.Scalar("SELECT GROUP_CONCAT(CONCAT(fr_premise_code, '>', to_premise_code) ORDER BY leg_no) " +
            "FROM tm_order_container_trip WHERE container_d_id = @c", ("@c", Cid));

        /// <summary>
        /// Includes every date column and updated_date, so a refused command that wrote anything at
        /// all makes the before and after strings differ.
        /// </summary>
        string Snapshot() => (string)PageClient.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(',', leg_no, job_status, fr_premise_code, to_premise_code, " +
            "ready_date, start_date, complete_date, updated_date) ORDER BY leg_no SEPARATOR ';') FROM tm_order_container_trip WHERE container_d_id = @c", ("@c", Cid));

        [Fact]
        public void SetReadyStartAndCompleteMoveTheLegOn()
        {
            Legs("C+", "N");
            // Leg 2 starts as N. setready moves it to A, sets the ready flag and stamps a date;
            // start and complete then follow.
            Assert.Equal("popup_menu|True|1|", Command("popup_menu|setready", 2));
            Assert.Equal("A", Leg(2, "job_status"));
            Assert.Equal("1", Leg(2, "ready_status"));
            Assert.IsType<DateTime>(Leg(2, "ready_date"));
            Assert.Equal("popup_menu|True|1|", Command("popup_menu|start", 2));
            Assert.Equal("W", Leg(2, "job_status"));
            // The start date is checked against the leg's planned pickup_date, not the clock, and
            // the complete date likewise against delivery_date.
            Assert.Equal(Leg(2, "pickup_date"), Leg(2, "start_date"));
            Assert.Equal("popup_menu|True|1|", Command("popup_menu|complete", 2));
            Assert.Equal("C", Leg(2, "job_status"));
            Assert.Equal(Leg(2, "delivery_date"), Leg(2, "complete_date"));
        }

        [Fact]
        public void DivertRepointsTheNextLegAndRejectAddsAReturnLeg()
        {
            Legs("C+", "W", "N");
            // Diverting leg 2 changes its destination to NORTHPORT and also repoints leg 3's
            // origin. Names and address lines are taken from the premise.
            Assert.Equal("divert|True|1|", Command("divert|NORTHPORT", 2));
            Assert.Equal("WESTPORT>ACME-WH,ACME-WH>NORTHPORT,NORTHPORT>YARD2", Route());
            Assert.Equal("Northport Terminal", Leg(2, "to_premise_name"));
            Assert.Equal("Jalan Pelabuhan Utara", Leg(2, "to_address1"));
            Assert.Equal("Northport Terminal", Leg(3, "fr_premise_name"));
            // Reject inserts a return leg NORTHPORT>ACME-WH as leg 3 and pushes the old leg 3 to
            // leg 4. The new leg starts as N.
            Assert.Equal("reject|True|1|", Command("reject|ACME-WH", 2));
            Assert.Equal("WESTPORT>ACME-WH,ACME-WH>NORTHPORT,NORTHPORT>ACME-WH,NORTHPORT>YARD2", Route());
            Assert.Equal("N", Leg(3, "job_status"));
        }

        [Fact]
        public void DeleteRenumbersTheLegsAndRollbackStepsBack()
        {
            Legs("C+", "W", "N", "N");
            // The row id is read before the delete because deleting leg 3 renumbers the old leg 4
            // to leg 3 under the same id.
            int last = Id(4);
            Assert.Equal("delete|True|1|", Command("delete", 3));
            Assert.Equal("WESTPORT>ACME-WH,ACME-WH>DEPOT1,DEPOT1>NORTHPORT", Route());
            Assert.Equal(last, Id(3));
            Assert.Equal("rollback|True|1|", Command("rollback", 2));
            Assert.Equal("A", Leg(2, "job_status"));
            Assert.IsType<DBNull>(Leg(2, "start_date"));
        }

        [Fact]
        public void TerminalTimeSlotIsStoredWithItsTimes()
        {
            Legs("W");
            // The reply is named divert even for addttdatetime. Dates are dd/MM/yyyy, so
            // 10/08/2025 is 10 August.
            Assert.Equal("divert|True|1|", Command("addttdatetime|10/08/2025 08:00-10/08/2025 09:00", 1));
            Assert.Equal(new DateTime(2025, 8, 10, 8, 0, 0), Leg(1, "tt_datetime"));
            Assert.Equal("08:00-09:00", Leg(1, "CONCAT(tt_fr_time, '-', tt_to_time)"));
            // Given only a start time, the slot ends 29 minutes later: 14:00 gives 14:00-14:29.
            Assert.Equal("divert|True|1|", Command("addttdatetime|11/08/2025 14:00", 1));
            Assert.Equal("14:00-14:29", Leg(1, "CONCAT(tt_fr_time, '-', tt_to_time)"));
        }

        [Fact]
        public void CommandsThatDoNotFitTheLegsStatusAreRefusedAndChangeNothing()
        {
            Legs("C+", "W", "N");
            string before = Snapshot();
            // complete on the N leg and divert on the C leg answer 104 with the leg's status.
            // start on leg 3 answers 105 with no extra. delete on the W leg answers 104 W.
            Assert.Equal("popup_menu|False|104|N", Command("popup_menu|complete", 3));
            Assert.Equal("popup_menu|False|105|", Command("popup_menu|start", 3));
            Assert.Equal("divert|False|104|C", Command("divert|YARD2", 1));
            Assert.Equal("delete|False|104|W", Command("delete", 2));
            Assert.Equal(before, Snapshot());
        }

        [Fact]
        public void ShiftEndsTheLegAtThePremiseAndRenumbersTheFollowingLegs()
        {
            Legs("W", "N", "N");
            // Ids are taken before the shift, because the shift renumbers the following legs.
            int second = Id(2), third = Id(3);
            // Shift ends leg 1 at NORTHPORT and inserts NORTHPORT>ACME-WH as leg 2. The old legs 2
            // and 3 become 3 and 4.
            Assert.Equal("shift|True|1|", Command("shift|NORTHPORT", 1));
            Assert.Equal("WESTPORT>NORTHPORT,NORTHPORT>ACME-WH,ACME-WH>DEPOT1,DEPOT1>YARD2", Route());
            Assert.Equal(second, Id(3));
            Assert.Equal(third, Id(4));
        }

        [Fact]
        public void RollbackIsRefusedForAGroupWithoutTheRight()
        {
            Legs("W");
            // The OPS group answers 107 and the leg stays W.
            Assert.Equal("rollback|False|107|", Command("rollback", 1, "OPS"));
            Assert.Equal("W", Leg(1, "job_status"));
        }
    }
}
