/*
 * Tests list and inline edit of the vessel schedule grid on a container and vessel line built for
 * each test. The field initializer inserts the container, the constructor adds one vessel line,
 * and Dispose deletes both. Edit starts editing row 0 and picks a port, so each test posts a
 * complete row. Vessel reads the row back as one '|'-joined string, which shows updated_by as '-'
 * until some update writes it.
 */
using System;
using Xunit;

namespace Tests
{
    // The vessel schedule grid: list and inline edit, on a container and vessel row of the test's own.
    public class VesselTests : IDisposable
    {
        const string Grid = "gv_container_tracking_popup_master";
        /// <summary>
        /// Field initializers run before the constructor body, so cid is set before the vessel
        /// insert uses it.
        /// </summary>
        readonly int cid = Convert.ToInt32(PageClient.Scalar("INSERT INTO tm_order_container_d (order_no) VALUES ('ORD0001'); SELECT LAST_INSERT_ID()"));

        public VesselTests() => PageClient.Scalar(@"INSERT INTO tm_order_vessel (container_d_id, line_no, vessel_name, voyage_no, eta_date, etd_date,
            port_code, port_type, reference) VALUES (@c, 1, 'EVER GIVEN', 'V001', '2025-08-01 06:00', '2025-08-02 18:30', 'SGSIN', 'POL', 'BK-1')", ("@c", cid));

        public void Dispose() => PageClient.Scalar("DELETE FROM tm_order_vessel WHERE container_d_id = @c; DELETE FROM tm_order_container_d WHERE container_d_id = @c", ("@c", cid));

        string Vessel() => (string)PageClient.Scalar("SELECT CONCAT_WS('|', vessel_name, voyage_no, port_type, eta_date, COALESCE(updated_by, '-')) FROM tm_order_vessel WHERE container_d_id = @c", ("@c", cid));

        PageClient Edit(out string reply)
        {
            var page = new PageClient();
            page.Open("container_d_id=" + cid);
            reply = page.Callback(Grid, "STARTEDIT|0");
            page.TakeInputs(reply);
            // SGSIN is the port stored on the row, so the edit is posted with its port selected.
            page.Fields[Grid + "$v5"] = "SGSIN";
            return page;
        }

        [Fact]
        public void EditSavesAChangedVoyageNo()
        {
            var page = Edit(out string reply);
            // The editor is checked for the length limits 100 and 30 and the ETD in dd/MM/yyyy
            // HH:mm form. The port list must show SGSIN selected ahead of the other ports.
            Assert.Matches("maxlength=\"100\"[^>]*\\$v1\" value=\"EVER GIVEN\"", reply);
            Assert.Matches("maxlength=\"30\"[^>]*\\$v2\" value=\"V001\"", reply);
            Assert.Matches("\\$v4\" value=\"02/08/2025 18:30\"", reply);
            Assert.Matches("<select[^>]*\\$v5\">\\s*<option value=\"SGSIN\" selected=\"selected\">[^<]*</option><option value=\"CNSHA\">[^<]*</option><option value=\"MYPKG\">", reply);
            page.Fields[Grid + "$v2"] = "V002E";
            var props = PageClient.Props(page.Callback(Grid, "UPDATEEDIT"));
            Assert.Equal("True", props["cperror_success"]);
            // Only the voyage changes, and updated_by becomes admin.
            Assert.Equal("EVER GIVEN|V002E|POL|2025-08-01 06:00:00|admin", Vessel());
        }

        [Fact]
        public void MissingRequiredFieldsGetTheirColumnErrorsAndNothingIsSaved()
        {
            var page = Edit(out _);
            // Blank v1 and v6 each add a column error to one error row. The changed voyage in v2
            // must not be saved either.
            page.Fields[Grid + "$v1"] = "";
            page.Fields[Grid + "$v2"] = "V002E";
            page.Fields[Grid + "$v6"] = "";
            string reply = page.Callback(Grid, "UPDATEEDIT");
            Assert.Equal("error", PageClient.Props(reply)["cperror_add_info"]);
            Assert.Matches("error-row[^<]*<td[^>]*>Vessel Name: [^;<]+; Port Type: [^;<]+</td>", reply);
            Assert.Equal("EVER GIVEN|V001|POL|2025-08-01 06:00:00|-", Vessel());
        }

        [Fact]
        public void RefusedUpdateIsRolledBackAndAnswersItsMessage()
        {
            var page = Edit(out _);
            page.Fields[Grid + "$v2"] = "V002E";
            // v3 is set to 3 Aug 06:00, later than the stored ETD of 2 Aug 18:30. The update is
            // refused with 122, and voyage and updated_by stay as inserted.
            page.Fields[Grid + "$v3"] = "03/08/2025 06:00";
            var props = PageClient.Props(page.Callback(Grid, "UPDATEEDIT"));
            Assert.Equal("False", props["cperror_success"]);
            Assert.Equal("122", props["cperror_msg_num"]);
            Assert.Equal("EVER GIVEN|V001|POL|2025-08-01 06:00:00|-", Vessel());
        }
    }
}
