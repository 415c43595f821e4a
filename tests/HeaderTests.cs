/*
 * Checks the header save callback and the header's combo filters against a container row that each
 * test inserts with known values. Save posts the page's fields to cb_container_tracking_p with the
 * argument save. It answers save, success, message number and field, '|'-separated, and Col reads
 * the stored row back. Dispose also removes the trailers and order that the filter tests add.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    // Save the container header, and the header's look-ups (container numbers of the order, trailers).
    public class HeaderTests : IDisposable
    {
        /// <summary>
        /// Known starting values, including task_id 5, let the refused and partial saves show what
        /// was left untouched.
        /// </summary>
        readonly int cid = Convert.ToInt32(PageClient.Scalar(@"INSERT INTO tm_order_container_d (order_no, container_no, seal_no, trailer_plate_no,
            last_return_date, tare_wt, task_id) VALUES ('ORD0001', 'TGHU0000001', 'S-OLD', 'TRL001', '2025-07-01', 1000, 5); SELECT LAST_INSERT_ID()"));

        public void Dispose() => PageClient.Scalar("DELETE FROM tm_order_container_d WHERE container_d_id = @c; DELETE FROM tm_trailer WHERE trailer_plate_no LIKE 'J3%'; DELETE FROM tm_order WHERE order_no = 'ORDJ3'", ("@c", cid));

        object Col(string column) => PageClient.Scalar("SELECT " + column + " FROM tm_order_container_d WHERE container_d_id = @c", ("@c", cid));

        static string Save(PageClient page) => PageClient.Result(page.Callback("cb_container_tracking_p", "save"));

        [Fact]
        public void SaveWritesThePostedHeader()
        {
            var page = new PageClient();
            // The task_id=7 in the query is stored with the header.
            page.Open("container_d_id=" + cid + "&task_id=7");
            page.Fields["txt_seal_no"] = "S-NEW";
            page.Fields["memo_remarks"] = "Fragile";
            page.Fields["cbo_trailer_no"] = "TRL002";
            page.Fields["dtp_last_return_date"] = "25/12/2025";
            page.Fields["txt_tare_weight"] = "2200.5";
            page.Fields["txt_subcon_remarks"] = "Subcon X";
            Assert.Equal("save|True|1|", Save(page));
            // The dd/MM/yyyy date is stored as 2025-12-25 and the tare with two decimals;
            // updated_by becomes the signed-in user, and the container number is kept.
            Assert.Equal("S-NEW|Fragile|TRL002|2025-12-25 00:00:00|2200.50|Subcon X|7|admin|TGHU0000001",
                Col("CONCAT_WS('|', seal_no, remarks, trailer_plate_no, last_return_date, tare_wt, subcon_remarks, task_id, updated_by, container_no)"));
        }

        [Fact]
        public void EmptyDateAndTareAreClearedAndAnAbsentTaskIdKept()
        {
            var page = new PageClient();
            page.Open("container_d_id=" + cid);
            page.Fields["dtp_last_return_date"] = "";
            page.Fields["txt_tare_weight"] = "";
            Assert.Equal("save|True|1|", Save(page));
            // An empty date and tare become NULL, and with no task_id in the query the stored 5
            // stays.
            Assert.Equal("||5", Col("CONCAT(COALESCE(last_return_date, ''), '|', COALESCE(tare_wt, ''), '|', task_id)"));
        }

        [Fact]
        public void RefusedSaveAnswersFalseAndWritesNothing()
        {
            var page = new PageClient();
            page.Open("container_d_id=" + cid);
            page.Fields["txt_seal_no"] = "S-NEW";
            page.Fields["txt_tare_weight"] = "12kg";
            // "12kg" is refused with message 117 and the field name.
            Assert.Equal("save|False|117|tare_weight", Save(page));
            // Nothing was written: the seal, the tare and an empty updated_by are unchanged.
            Assert.Equal("S-OLD|1000.00|", Col("CONCAT(seal_no, '|', tare_wt, '|', COALESCE(updated_by, ''))"));
            var gone = new PageClient();
            // An id beyond the inserted row gives message 101 with no field.
            gone.Open("container_d_id=" + (cid + 100000));
            Assert.Equal("save|False|101|", Save(gone));
        }

        /// <summary>
        /// Drops each row's first column and joins the rest with commas.
        /// </summary>
        static string[] Items(string reply) =>
            PageClient.Result(reply).Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => string.Join(",", l.Split('\t').Skip(1))).ToArray();

        [Fact]
        public void TrailerFilterReturnsOnePageOfMatchingTrailers()
        {
            PageClient.Scalar("INSERT INTO tm_trailer VALUES ('J3T01', '20', 'FLAT'), ('J3T02', '40', 'SKEL'), ('J3T03', '40', 'FLAT'), ('J3X04', '20', 'FLAT')");
            var page = new PageClient();
            page.Open("container_d_id=" + cid);
            Assert.Equal(new[] { "J3T01,trailer_plate_no=J3T01,trailer_size=20,trailer_type=FLAT", "J3T02,trailer_plate_no=J3T02,trailer_size=40,trailer_type=SKEL" },
                Items(page.Callback("cbo_trailer_no", "FILTER|0|1|3T")));
            // Range 2 to 3 returns only the third match.
            Assert.Equal(new[] { "J3T03" }, Items(page.Callback("cbo_trailer_no", "FILTER|2|3|3T")).Select(i => i.Split(',')[0]));
        }

        [Fact]
        public void ContainerNumbersAreThoseOfTheQueryOrder()
        {
            // Moves the container to a new order that the query then names.
            PageClient.Scalar("INSERT INTO tm_order (order_no) VALUES ('ORDJ3'); UPDATE tm_order_container_d SET order_no = 'ORDJ3' WHERE container_d_id = @c", ("@c", cid));
            var page = new PageClient();
            page.Open("container_d_id=" + cid + "&order_no=ORDJ3");
            Assert.Equal(new[] { "TGHU0000001,container_no=TGHU0000001" }, Items(page.Callback("cbo_container_no", "FILTER|0|9|")));
        }
    }
}
