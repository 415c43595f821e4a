/*
 * Exercises the bill-line grid's callbacks against a container row that each test inserts for
 * itself. It checks both the cp_ values of the reply and the rows written to bl_bill, bl_bill_o
 * and bl_bill_d. A line is added by posting UPDATEEDIT with the editor values from Line, edited
 * with STARTEDIT then UPDATEEDIT, and removed with DELETEROW. The look-up tests instead call the
 * page's billing callback and combo filters on seeded container 1. Dispose removes the test
 * container's bills, lines and links after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Tests
{
    // The bill's lines (list, add, edit, delete) and the line set-up callbacks. Lines are added to a container of the
    // test's own (order ORD0001, bill-to ACME, contract CT-ACME-2025, MYR), removed with its bills afterwards.
    public class BillLineTests : IDisposable
    {
        /// <summary>
        /// UniqueID of the line grid: callbacks are addressed to it, and every editor's posted name
        /// starts with it.
        /// </summary>
        const string Grid = "gv_bill_cntr_b";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh container id, and
        /// Dispose deletes that same id.
        /// </summary>
        readonly int cid = Convert.ToInt32(PageClient.Scalar("INSERT INTO tm_order_container_d (order_no) VALUES ('ORD0001'); SELECT LAST_INSERT_ID()"));

        // The new row's editors as the browser posts them once the cbo reply has filled them (v6 qty, v8 tax code,
        // v10 remarks, v12 rate type, v17 exchange rate, v18 surcharge code).
        static Dictionary<string, string> Line(string qty = "2") => new Dictionary<string, string>
        {
            [Grid + "$e4$cbo_charge_code"] = "HAUL", [Grid + "$e5$txt_inv_line_desc"] = "Haulage", [Grid + "$v6"] = qty,
            [Grid + "$e7$cbo_charge_unit"] = "TRIP", [Grid + "$v8"] = "SST6", [Grid + "$e9$cbo_currency_code2"] = "MYR",
            [Grid + "$e9$txt_rate"] = "850", [Grid + "$v10"] = "line one\nline two", [Grid + "$v12"] = "N", [Grid + "$v17"] = "1", [Grid + "$v18"] = "FSC"
        };

        /// <summary>
        /// The page opens on the test's own container, so the Query and fields that its callbacks
        /// post refer to it.
        /// </summary>
        PageClient Page()
        {
            var page = new PageClient();
            page.Open("container_d_id=" + cid);
            return page;
        }

        /// <summary>
        /// Reads one column of the bill linked to the test's container; ExecuteScalar gives null
        /// while no bill exists.
        /// </summary>
        object Bill(string column) => PageClient.Scalar("SELECT b." + column + " FROM bl_bill b JOIN bl_bill_o o ON o.bill_id = b.bill_id WHERE o.container_d_id = @c", ("@c", cid));

        /// <summary>
        /// MySQL's COUNT comes back as a long, hence the 1L comparisons.
        /// </summary>
        object Lines() => PageClient.Scalar("SELECT COUNT(*) FROM bl_bill_d d JOIN bl_bill_o o ON o.bill_id = d.bill_id WHERE o.container_d_id = @c", ("@c", cid));

        /// <summary>
        /// Parses a cp_ amount with the invariant culture, so a '.' decimal point reads the same on
        /// any machine.
        /// </summary>
        static decimal Amount(Dictionary<string, string> props, string name) => decimal.Parse(props["cp_" + name], System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Lines and bills are found through their bl_bill_o links, so they are deleted first; only
        /// then are the links and the container row removed.
        /// </summary>
        public void Dispose() =>
            PageClient.Scalar(@"DELETE d, b FROM bl_bill_o o JOIN bl_bill b ON b.bill_id = o.bill_id LEFT JOIN bl_bill_d d ON d.bill_id = b.bill_id
                WHERE o.container_d_id = @c; DELETE FROM bl_bill_o WHERE container_d_id = @c; DELETE FROM tm_order_container_d WHERE container_d_id = @c", ("@c", cid));

        [Fact]
        public void AddedLineRaisesTheBillTotals()
        {
            var page = Page();
            // The first line has qty 2 at rate 850; the second, qty 1, is added to the same bill.
            page.Callback(Grid, "UPDATEEDIT", Line());
            string reply = page.Callback(Grid, "UPDATEEDIT", Line("1"));
            var props = PageClient.Props(reply);
            Assert.Equal("True", props["cp_success"]);
            // Each unit adds 892.5 to net (1785 for the qty-2 line in the next test), so 3 units
            // give 2677.5; tax is 2677.5 × 0.06 = 160.65, and the total is 2677.5 + 160.65 =
            // 2838.15.
            Assert.Equal(2677.5m, Amount(props, "net_amount"));
            Assert.Equal(160.65m, Amount(props, "tax_amount"));
            Assert.Equal(2838.15m, Amount(props, "tot_amount"));
            Assert.Equal(2677.5m, Convert.ToDecimal(Bill("net_amount")));
            Assert.Equal(2838.15m, Convert.ToDecimal(Bill("tot_amount")));
            // The remarks' newline is rendered as <br />, and the rate is shown with four
            // decimals.
            Assert.Contains(">line one<br />line two<", reply);
            Assert.Contains(">850.0000<", reply);
            Assert.Contains(">Step Rate<", new PageClient().Open("container_d_id=1"));
        }

        [Fact]
        public void EachMissingFieldAnswersItsMessageAndWritesNothing()
        {
            var page = Page();
            // Each case blanks one editor and names the message number that its refusal must
            // carry.
            foreach (var (field, msg) in new[] { ("$e4$cbo_charge_code", "723"), ("$e7$cbo_charge_unit", "724"), ("$e9$cbo_currency_code2", "725"),
                ("$e5$txt_inv_line_desc", "1032"), ("$v6", "731"), ("$v17", "735") })
            {
                // A fresh set of values each pass, so only the field under test is empty.
                var line = Line();
                line[Grid + field] = "";
                var props = PageClient.Props(page.Callback(Grid, "UPDATEEDIT", line));
                Assert.Equal(("False", msg), (props["cp_success"], props["cp_msgnum"]));
            }
            // None of the six refused posts left a bill behind.
            Assert.Null(Bill("bill_id"));
        }

        [Fact]
        public void ANewLineOpensABillAndAnEditedLineIsRecomputed()
        {
            var page = Page();
            Assert.Equal("True", PageClient.Props(page.Callback(Grid, "UPDATEEDIT", Line()))["cp_success"]);
            // The first saved line opens a bill that takes the container's bill-to, contract and
            // currency; net 1785 = 2 × 892.5.
            Assert.Equal(new object[] { "ACME", "CT-ACME-2025", "MYR", 1785m }, new[] { Bill("bill_to"), Bill("contract_no"), Bill("currency_code"), Bill("net_amount") });
            // Clears the line's stored chk_all flag, so the edit below starts from a line with no
            // flag set.
            PageClient.Scalar("UPDATE bl_bill_d SET chk_all = NULL WHERE container_d_id = @c", ("@c", cid));
            page = Page();
            // STARTEDIT|0 returns the first line's edit row, and its inputs are copied into
            // Fields; the UPDATEEDIT below then posts the row's current values with only the
            // quantity changed.
            page.TakeInputs(page.Callback(Grid, "STARTEDIT|0"));
            page.Fields[Grid + "$v6"] = "3";
            var props = PageClient.Props(page.Callback(Grid, "UPDATEEDIT"));
            Assert.Equal("True", props["cp_success"]);
            Assert.Equal(2677.5m, Amount(props, "net_amount"));
            // The line's own net_amount is 3 × 850 = 2550, while the bill net in the reply is
            // 2677.5.
            Assert.Equal(2550m, Convert.ToDecimal(PageClient.Scalar("SELECT d.net_amount FROM bl_bill_d d WHERE d.container_d_id = @c", ("@c", cid))));
        }

        [Fact]
        public void DeletingALineLowersTheTotalsButNotOnAnInvoicedBill()
        {
            var page = Page();
            page.Callback(Grid, "UPDATEEDIT", Line());
            page.Callback(Grid, "UPDATEEDIT", Line("1"));
            // Row 0 is the qty-2 line, so the qty-1 line is left: net 892.5, total 892.5 × 1.06 =
            // 946.05.
            var props = PageClient.Props(page.Callback(Grid, "DELETEROW|0"));
            Assert.Equal(("True", 892.5m, 946.05m), (props["cp_success"], Amount(props, "net_amount"), Amount(props, "tot_amount")));
            Assert.Equal(1L, Lines());
            Assert.Equal(892.5m, Convert.ToDecimal(Bill("net_amount")));

            // Open clears Fields, so seeded container 1's page values replace the test
            // container's.
            page.Open("container_d_id=1");
            // Chooses the seeded invoiced bill, whose line deletion must be refused.
            page.Fields["cbo_bill_no_b"] = "B25000001";
            props = PageClient.Props(page.Callback(Grid, "DELETEROW|0"));
            // The refusal carries message 116 and the bill's invoice number as cp_addinfo.
            Assert.Equal(("False", "116", "INV25000001"), (props["cp_success"], props["cp_msgnum"], props["cp_addinfo"]));
            Assert.Equal(1L, PageClient.Scalar("SELECT COUNT(*) FROM bl_bill_d WHERE bill_id = 1"));
        }

        [Fact]
        public void CboReplyListsTheContractsChargesAndRate()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            // With no charge code, the reply lists every charge, unit, currency and tax code, then
            // the surcharge code, rate, rate type and exchange rate, '|'-separated after the
            // command name.
            Assert.Equal("cbo|X|HAUL;Haulage,LIFT;Lift on/off,STOR;Storage,WAIT;Waiting time|CNTR;Per container,HR;Per hour,TRIP;Per trip|MYR,USD|SST6,SST8,ZR|FSC|850.0000|N|1.000000",
                PageClient.Result(page.Callback("cb_billing", "cbo|false|JO|||")));
            // Naming STOR in the fourth argument turns the charge list into X and narrows unit,
            // currency and tax code to that charge's own, with an empty surcharge slot.
            Assert.Equal("cbo|X|X|CNTR;Per container|USD|ZR||15.0000|S|4.200000", PageClient.Result(page.Callback("cb_billing", "cbo|false|JO|STOR||")));
        }

        [Fact]
        public void ExchangeRateBetweenTwoSeededCurrencies()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            Assert.Equal("ex_rate|4.200000", PageClient.Result(page.Callback("cb_billing", "exchange_rate|USD")));
            Assert.Equal("ex_rate|3.300000", PageClient.Result(page.Callback("cb_billing", "exchange_rate|SGD")));
            // The bill's own currency gives a bare 1; the others give six decimals.
            Assert.Equal("ex_rate|1", PageClient.Result(page.Callback("cb_billing", "exchange_rate|MYR")));
        }

        [Fact]
        public void LookUpsFollowTheContractUnlessAllCharges()
        {
            // Keeps the first tab-separated column of each reply row, joined with commas.
            static string Items(string reply) => string.Join(",", PageClient.Result(reply).Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')[0]));
            var page = new PageClient();
            string html = page.Open("container_d_id=1");
            // Points the header at another bill-to and its contract, so the charge filter follows
            // that contract.
            page.Fields["cbo_bill_to_b"] = "GLOBEX";
            page.Fields["cbo_contract_b"] = "CT-GLOBEX-2025";
            Assert.Equal("HAUL", Items(page.Callback(Grid + "$e4$cbo_charge_code", "FILTER|0|9|")));
            // Ticking chk_all lifts the contract filter, and all four charges are listed.
            page.Fields[Grid + "$e4$chk_all"] = "1";
            Assert.Equal("HAUL,LIFT,STOR,WAIT", Items(page.Callback(Grid + "$e4$cbo_charge_code", "FILTER|0|9|")));
            // The second rebind argument is false here: STOR keeps to its contracted unit and
            // currency, while true lists every unit.
            Assert.Equal("CNTR", Items(page.Callback(Grid + "$e7$cbo_charge_unit", "rebind|false|KL|ACME|CT-ACME-2025|JO|STOR")));
            Assert.Equal("USD", Items(page.Callback(Grid + "$e9$cbo_currency_code2", "rebind|false|KL|ACME|CT-ACME-2025|JO|STOR|CNTR")));
            Assert.Equal("CNTR,HR,TRIP", Items(page.Callback(Grid + "$e7$cbo_charge_unit", "rebind|true|KL|ACME|CT-ACME-2025|JO|STOR")));
            // In the opened page's HTML, the tax-code and surcharge editors start with an empty
            // selected option, followed by the codes.
            Assert.Matches("name=\"" + Grid + "\\$v8\"[^>]*>\\s*<option value=\"\" selected=\"selected\">\\s*</option><option value=\"SST6\">\\s*SST6\\s*</option><option value=\"SST8\">", html);
            Assert.Matches("name=\"" + Grid + "\\$v18\"[^>]*>\\s*<option value=\"\" selected=\"selected\">\\s*</option><option value=\"FSC\">\\s*FSC\\s*</option><option value=\"TOLL\">", html);
        }
    }
}
