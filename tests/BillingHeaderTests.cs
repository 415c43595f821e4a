/*
 * Checks the Billing tab's bill navigation through the cb_billing callback and the header combos'
 * FILTER callbacks on seeded containers. A refill_data command names a move (P, N, F, L or O), and
 * the reply carries the resulting bill. Setting cbo_bill_no_b tells the next move which bill it
 * starts from.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
    // Move between the container's bills, and the billing look-ups (seeded container 1: B25000001 invoiced, B25000002 open).
    public class BillingHeaderTests
    {
        // The 29 fields of a refill_data reply (Refill_Data_Bill), bill number first.
        static string[] Bill(PageClient page, string command)
        {
            // The reply is the command name followed by 29 '|'-separated fields; the name is
            // checked and then dropped.
            string[] f = PageClient.Result(page.Callback("cb_billing", "refill_data|" + command)).Split('|');
            Assert.Equal("refill_data", f[0]);
            Assert.Equal(29, f.Length - 1);
            return f.Skip(1).ToArray();
        }

        // Prev, next, first, last flags (fields 18-21).
        static string Flags(string[] bill) => string.Join(",", bill.Skip(18).Take(4));

        static string[] Items(string reply) =>
            PageClient.Result(reply).Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('\t')[0]).ToArray();

        [Fact]
        public void PreviousThenNextReturnTheNeighbouringBills()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            // The opened page holds the latest bill, so P moves back to the older one.
            string[] bill = Bill(page, "P|B");
            Assert.Equal(new[] { "B25000001", "ACME", "04/07/2025" }, bill.Take(3));
            Assert.Equal("INV25000001", bill[5]);
            Assert.Equal("946.05", bill[13]);
            // At the oldest bill, prev and first are off while next and last are on.
            Assert.Equal("False,True,False,True", Flags(bill));
            page.Fields["cbo_bill_no_b"] = bill[0];
            bill = Bill(page, "N|B");
            Assert.Equal("B25000002", bill[0]);
            Assert.Equal("True,False,True,False", Flags(bill));
            // The last three fields are order number, division and bill-to.
            Assert.Equal(new[] { "ORD0001", "KL", "ACME" }, bill.Skip(26));
        }

        [Fact]
        public void EndsStayPutTheChosenBillOpensAndNoBillKeepsTheQueryDefaults()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            // F from the latest bill gives the oldest.
            Assert.Equal("B25000001", Bill(page, "F|B")[0]);
            page.Fields["cbo_bill_no_b"] = "B25000001";
            // P from the oldest bill stays on it.
            string[] bill = Bill(page, "P|B");
            Assert.Equal("B25000001", bill[0]);
            Assert.Equal("False,True,False,True", Flags(bill));
            Assert.Equal("B25000001", Bill(page, "O|B")[0]);
            bill = Bill(page, "L|B");
            Assert.Equal("B25000002", bill[0]);
            Assert.Equal("True,False,True,False", Flags(bill));

            // Container 2 has no bill: the number is empty, prev and next are off, first and last
            // stay on, and division and owner come from the query.
            page.Open("container_d_id=2&division_code=PG&owner_code=BETA");
            bill = Bill(page, "L|B");
            Assert.Equal("", bill[0]);
            Assert.Equal("False", bill[10]);
            Assert.Equal("False,False,True,True", Flags(bill));
            Assert.Equal(new[] { "PG", "BETA" }, bill.Skip(27));
        }

        [Fact]
        public void ContractFilterListsTheBillTosContracts()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            Assert.Equal(new[] { "CT-ACME-2025", "CT-ACME-SPOT" }, Items(page.Callback("cbo_contract_b", "FILTER|0|9|")));
            // The text argument matches case-insensitively: 'spot' finds the SPOT contract.
            Assert.Equal(new[] { "CT-ACME-SPOT" }, Items(page.Callback("cbo_contract_b", "FILTER|0|9|spot")));
            page.Fields["cbo_bill_to_b"] = "GLOBEX";
            // The list follows the posted bill-to field.
            Assert.Equal(new[] { "CT-GLOBEX-2025" }, Items(page.Callback("cbo_contract_b", "FILTER|0|9|")));
        }

        [Fact]
        public void BillToPagesOneBasedAndBillNumbersAreTheContainersOwn()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            Assert.Equal(new[] { "GLOBEX" }, Items(page.Callback("cbo_bill_to_b", "FILTER|0|9|glo")));
            // Indices 1 to 2 give two bill-tos.
            Assert.Equal(new[] { "GLOBEX", "INITECH" }, Items(page.Callback("cbo_bill_to_b", "FILTER|1|2|")));
            Assert.Equal(new[] { "B25000001", "B25000002" }, Items(page.Callback("cbo_bill_no_b", "FILTER|0|9|")));
            // The text matches any part of the bill number.
            Assert.Equal(new[] { "B25000002" }, Items(page.Callback("cbo_bill_no_b", "FILTER|0|9|0002")));
            Assert.Empty(Items(page.Callback("cbo_bill_no_b", "FILTER|0|9|B99")));
            page.Open("container_d_id=2");
            // Container 2 has no bills, so the list is empty.
            Assert.Empty(Items(page.Callback("cbo_bill_no_b", "FILTER|0|9|")));
        }
    }
}
