/*
 * Opens the popup over HTTP and checks the header fields and captions, the Billing tab's
 * visibility and the context menu for each group. It also checks the latest bill shown on the
 * Billing tab. The assembly attribute below runs all tests one at a time, because tests share the
 * seeded rows and some change them.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Open the popup, and the Billing tab's latest bill.
    public class OpenPageTests
    {
        [Fact]
        public void HeaderShowsTheContainerWithItsCaptions()
        {
            var page = new PageClient();
            string html = page.Open("container_d_id=1");
            // Field matches on the last part of each posted name, so prefixed controls are found
            // too.
            Assert.Equal("ACME", page.Field("txt_owner_code"));
            Assert.Equal("Acme Retail Sdn Bhd", page.Field("txt_consignee"));
            Assert.Equal("CN-0001", page.Field("txt_consignment_no"));
            Assert.Equal("MSCU1234565", page.Field("cbo_container_no"));
            Assert.Equal("SL-778", page.Field("txt_seal_no"));
            Assert.Equal("Handle with care", page.Field("memo_remarks"));
            Assert.Equal("40GP", page.Field("txt_container_size_type"));
            Assert.Equal("TRL001", page.Field("cbo_trailer_no"));
            Assert.Equal("20/07/2025", page.Field("dtp_last_return_date"));
            // Only the leading digits are checked, leaving the format of any decimals open.
            Assert.StartsWith("3800", page.Field("txt_tare_weight"));
            Assert.Equal("Subcon: none", page.Field("txt_subcon_remarks"));
            Assert.Matches(">Seal No.<", html);
            Assert.Matches(">Owner<", html);
            // Billing is shown unless the query says billing=0.
            Assert.DoesNotMatch(PageClient.HiddenTab("Billing"), html);
            // The ADMIN group's leg menu includes rollback.
            Assert.Contains("rollback", PageClient.MenuItemNames(html, "popup_menu"));
        }

        [Fact]
        public void Billing0HidesTheBillingTab()
        {
            Assert.Matches(PageClient.HiddenTab("Billing"), new PageClient().Open("container_d_id=1&billing=0"));
        }

        [Fact]
        public void GroupWithoutRollbackRightGetsNoRollbackItem()
        {
            // The OPS group gets complete but not rollback.
            string html = new PageClient("OPS").Open("container_d_id=1");
            Assert.DoesNotContain("rollback", PageClient.MenuItemNames(html, "popup_menu"));
            Assert.Contains("complete", PageClient.MenuItemNames(html, "popup_menu"));
        }

        [Fact]
        public void BillingTabShowsTheLatestBill()
        {
            var page = new PageClient();
            page.Open("container_d_id=1");
            // On open, the tab shows the newer of container 1's two bills, so only prev and first
            // are enabled.
            Assert.Equal("B25000002", page.Field("cbo_bill_no_b"));
            Assert.Equal("ACME", page.Field("cbo_bill_to_b"));
            Assert.Equal("06/07/2025", page.Field("txt_bill_date_b"));
            Assert.Equal("KL", page.Field("txt_division_b"));
            Assert.Equal("CT-ACME-2025", page.Field("cbo_contract_b"));
            Assert.True(page.IsEnabled("btn_prev"));
            Assert.True(page.IsEnabled("btn_first"));
            Assert.False(page.IsEnabled("btn_next"));
            Assert.False(page.IsEnabled("btn_last"));
        }

        [Fact]
        public void NoBillTakesDivisionAndOwnerFromTheQueryAndToday()
        {
            var page = new PageClient();
            page.Open("container_d_id=2&division_code=PG&owner_code=BETA");
            Assert.Equal("", page.Field("cbo_bill_no_b"));
            Assert.Equal("PG", page.Field("txt_division_b"));
            Assert.Equal("BETA", page.Field("txt_owner_code_b"));
            // With no bill, the date is today's, in the dd/MM/yyyy format given at sign-in.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), page.Field("txt_bill_date_b"));
        }
    }
}
