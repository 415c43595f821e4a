/*
 * Builds a disposable container with trip legs of a chosen shape, and tests the tracking popup
 * page against it. OwnLegs inserts one container row and one trip row per leg, reads columns of a
 * leg back by leg number, and deletes everything it inserted in Dispose. xUnit builds a new
 * instance for each test and disposes it afterwards, so each test works on its own rows. TripTests
 * renders the page, starts inline edits on the leg grid and posts UPDATEEDIT or lookup callbacks.
 * It asserts on the HTML, the callback replies and the stored rows.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // A container of the test's own whose legs are given as job status + '+' for drop-and-go ("C+", "W", ...):
    // leg n runs from premise n-1 to premise n of Premises, picked up at 08:00 and delivered at 12:00 on 1 Aug + n days.
    public abstract class OwnLegs : IDisposable
    {
        /// <summary>
        /// Leg n runs from Premises[n-1] to Premises[n], so five codes allow at most four legs.
        /// </summary>
        static readonly string[] Premises = { "WESTPORT", "ACME-WH", "DEPOT1", "YARD2", "NORTHPORT" };
        protected int Cid;

        protected void Legs(params string[] legs)
        {
            // Inserts the parent container and reads its generated id in the same batch.
            Cid = Convert.ToInt32(PageClient.Scalar("INSERT INTO tm_order_container_d (order_no) VALUES ('ORD0001'); SELECT LAST_INSERT_ID()"));
            // Names and addresses are copied from tm_premise through the join, so a leg is
            // inserted only if both premise codes exist. For statuses other than N, the ready date
            // is one day before pickup. W and C legs get a start date equal to pickup, and C legs
            // also get complete equal to delivery. For example, Legs("C+") gives leg 1 pickup 2
            // Aug 08:00, delivery 12:00, ready 1 Aug 08:00 and drop_n_go true.
            for (int n = 1; n <= legs.Length; n++)
                PageClient.Scalar(@"INSERT INTO tm_order_container_trip (container_d_id, leg_no, fr_premise_code, fr_premise_name, fr_address1,
                    fr_address2, fr_address3, to_premise_code, to_premise_name, to_address1, to_address2, to_address3, pickup_date, delivery_date,
                    drop_n_go, job_status, ready_status, ready_date, start_date, complete_date, vehicle_plate_no)
                  SELECT @c, @n, f.premise_code, f.premise_name, f.address1, f.address2, f.address3, t.premise_code, t.premise_name, t.address1,
                    t.address2, t.address3, @p, @p + INTERVAL 4 HOUR, @d, @s, IF(@s = 'N', '0', '1'), IF(@s = 'N', NULL, @p - INTERVAL 1 DAY),
                    IF(@s IN ('W', 'C'), @p, NULL), IF(@s = 'C', @p + INTERVAL 4 HOUR, NULL), 'WXY1234'
                  FROM tm_premise f, tm_premise t WHERE f.premise_code = @f AND t.premise_code = @t",
                    ("@c", Cid), ("@n", n), ("@f", Premises[n - 1]), ("@t", Premises[n]), ("@p", new DateTime(2025, 8, 1, 8, 0, 0).AddDays(n)),
                    ("@d", legs[n - 1].EndsWith("+")), ("@s", legs[n - 1].Substring(0, 1)));
        }

        /// <summary>
        /// The column text is spliced into the SQL, so callers may pass expressions such as
        /// CONCAT(...). A NULL column comes back as DBNull.
        /// </summary>
        protected object Leg(int n, string column) =>
            PageClient.Scalar("SELECT " + column + " FROM tm_order_container_trip WHERE container_d_id = @c AND leg_no = @n", ("@c", Cid), ("@n", n));

        protected int Id(int n) => Convert.ToInt32(Leg(n, "container_trip_id"));

        /// <summary>
        /// Deletes the trip rows before their container row.
        /// </summary>
        public void Dispose() =>
            PageClient.Scalar("DELETE FROM tm_order_container_trip WHERE container_d_id = @c; DELETE FROM tm_order_container_d WHERE container_d_id = @c", ("@c", Cid));
    }

    // List the legs, edit a leg, and the trip editor's look-ups.
    public class TripTests : OwnLegs
    {
        const string Grid = "gv_container_tracking_popup";

        /// <summary>
        /// visibleIndex is the 0-based grid row, so 0 is leg 1. TakeInputs loads the editor's
        /// inputs into Fields, so a later UPDATEEDIT posts the untouched values as they were.
        /// </summary>
        PageClient Edit(int visibleIndex, out string reply)
        {
            var page = new PageClient();
            page.Open("container_d_id=" + Cid);
            reply = page.Callback(Grid, "STARTEDIT|" + visibleIndex);
            page.TakeInputs(reply);
            return page;
        }

        /// <summary>
        /// Matches a vehicle combo input whose name ends in $cbo_vehicle and which carries readonly
        /// after its name.
        /// </summary>
        static bool Locked(string reply) => Regex.IsMatch(reply, "name=\"[^\"]*\\$cbo_vehicle\"[^>]*readonly");

        [Fact]
        public void LegsInLegOrderWithStatusColoursAndTheMarkerOnTheQueryLeg()
        {
            Legs("C+", "W", "A", "N");
            string html = new PageClient().Open("container_d_id=" + Cid + "&leg_no=2");
            // Each match yields leg number, status and background colour, for example "1CGreen".
            var cells = Regex.Matches(html, "background-color:([^;]*);[^>]*>([ACWN])</td><td[^>]*>(\\d)</td>").Select(m => m.Groups[3].Value + m.Groups[2].Value + m.Groups[1].Value);
            Assert.Equal(new[] { "1CGreen", "2WOrange", "3A#FFF4BC", "4N#DDDDDD" }, cells);
            // With leg_no=2 in the query, only row 1 (leg 2) shows the Next.ico marker.
            var markers = Regex.Matches(html, "_r(\\d)c0_img_leg\" src=\"([^\"]+)\"").Select(m => m.Groups[1].Value + m.Groups[2].Value);
            Assert.Equal(new[] { "1../images/Next.ico" }, markers);
            // These are leg 1's pickup and delivery, 2 Aug 08:00 and 12:00, formatted dd/MM/yyyy
            // HH:mm.
            Assert.Contains(">02/08/2025 08:00<", html);
            Assert.Contains(">02/08/2025 12:00<", html);
            Assert.Matches("r0c\\d+_lbl_fr_name\">Westports Terminal<", html);
            Assert.Matches("r0c\\d+_lbl_address1\">Lot 5, Jalan Perusahaan<", html);
            Assert.Matches("r0c\\d+_lbl_vehicle\">WXY1234<", html);
        }

        [Fact]
        public void EditChangesRemarksAndDeliveryDate()
        {
            Legs("W+", "N");
            var page = Edit(0, out _);
            // v17 holds the remarks and v13 the delivery date. The last two asserts show that
            // fields left as loaded are written back unchanged.
            page.Fields[Grid + "$v17"] = "Gate 3 only";
            page.Fields[Grid + "$v13"] = "03/08/2025 15:30";
            Assert.Equal("True", PageClient.Props(page.Callback(Grid, "UPDATEEDIT"))["cperror_success"]);
            Assert.Equal("Gate 3 only", Leg(1, "remarks"));
            Assert.Equal(new DateTime(2025, 8, 3, 15, 30, 0), Leg(1, "delivery_date"));
            Assert.Equal("WXY1234", Leg(1, "vehicle_plate_no"));
            Assert.Equal("Westports Terminal", Leg(1, "fr_premise_name"));
        }

        [Fact]
        public void LookupsArePagedOneBasedAndFilteredOnTheTypedText()
        {
            Legs("W+");
            var page = Edit(0, out _);
            // Lookup replies are newline-separated rows of tab-separated fields, the code first
            // and then key=value pairs.
            string[] premises = PageClient.Result(page.Callback(Grid + "$v8", "FILTER|1|1|port")).Split('\n', StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("WESTPORT", Assert.Single(premises).Split('\t')[0]);
            Assert.Contains("premise_name=Westports Terminal\taddress1=Pulau Indah\taddress2=42920 Port Klang\taddress3=Selangor", premises[0]);
            string vehicle = PageClient.Result(page.Callback(Grid + "$e2$cbo_vehicle", "FILTER|0|9|WXY"));
            Assert.Contains("default_driver1_ic=800101-10-1111", vehicle);
            Assert.Contains("default_driver2_ic=820202-10-2222", vehicle);
            Assert.Contains("name=Tan Ah Kow", page.Callback(Grid + "$e2$cbo_driver2", "FILTER|0|9|Tan"));
            // A trailer request with 1|2 returns exactly TRL002 and TRL003.
            Assert.Equal(new[] { "TRL002", "TRL003" }, PageClient.Result(page.Callback(Grid + "$e2$cbo_trailer", "FILTER|1|2|TRL"))
                .Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')[0]));
        }

        [Fact]
        public void ResourcesLockedOnACompletedLegAndAfterALegThatIsNotDropAndGo()
        {
            Legs("C+", "W", "N");
            // Rows 0, 1 and 2 are leg 1 (completed), leg 2 (after drop-and-go leg 1) and leg 3
            // (after leg 2, which is not drop-and-go).
            Edit(0, out string completed);
            Edit(1, out string afterDropAndGo);
            Edit(2, out string afterNotDropAndGo);
            Assert.True(Locked(completed));
            Assert.False(Locked(afterDropAndGo));
            Assert.True(Locked(afterNotDropAndGo));
            // A locked driver field is also drawn with the grey-blue background.
            Assert.Matches("name=\"[^\"]*\\$cbo_driver\"[^>]*readonly=\"readonly\" style=\"background-color:#D9E6F1", afterNotDropAndGo);
        }

        [Fact]
        public void UpdateOfACompletedLegIsRefusedAndWritesNothing()
        {
            Legs("C+");
            var page = Edit(0, out _);
            // A completed leg refuses the update with 119. Both remarks and updated_by must stay
            // NULL.
            page.Fields[Grid + "$v17"] = "late change";
            var props = PageClient.Props(page.Callback(Grid, "UPDATEEDIT"));
            Assert.Equal("False", props["cperror_success"]);
            Assert.Equal("119", props["cperror_msg_num"]);
            Assert.IsType<DBNull>(Leg(1, "remarks"));
            Assert.IsType<DBNull>(Leg(1, "updated_by"));
        }
    }
}
