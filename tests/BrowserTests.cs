/*
 * Runs the page in a headless browser and checks what a user sees: tab switching, and a header
 * save with its message popup. It also covers the vessel grid's inline-edit keys, a leg's context
 * menu and the previous-bill button. Each test checks that the browser logged no severe errors.
 * Dispose restores the seeded container 1 values these tests change (seal number, leg 3's status
 * fields and the vessel's voyage), so later tests see them again.
 */
using System;
using OpenQA.Selenium;
using Xunit;

namespace Tests
{
    // The page in a browser: its client script drives the stand-in's client objects and callbacks.
    public class BrowserTests : IDisposable
    {
        public void Dispose() => PageClient.Scalar("UPDATE tm_order_container_d SET seal_no = 'SL-778' WHERE container_d_id = 1; " +
            "UPDATE tm_order_container_trip SET job_status = 'N', ready_status = '0', ready_date = NULL, updated_by = NULL, updated_date = NULL WHERE container_d_id = 1 AND leg_no = 3; " +
            "UPDATE tm_order_vessel SET voyage_no = 'V123E', updated_by = NULL, updated_date = NULL WHERE id = 1");

        [Fact]
        public void TabsSwitchAndSaveShowsTheMessagePage()
        {
            // Disposing quits the driver at the end of the test.
            using var b = new Browser();
            b.Find("li[data-name=Billing]").Click();
            Assert.True(b.Find("div[data-name=Billing]").Displayed);
            Assert.False(b.Find("div[data-name=ContainerTracking]").Displayed);
            b.Find("li[data-name=ContainerTracking]").Click();
            Assert.True(b.Find("div[data-name=ContainerTracking]").Displayed);

            b.Type("txt_seal_no", "SL-901");
            b.Id("btn_save").Click();
            // Saving shows the message page, which Message reads and closes.
            Assert.StartsWith("Saved.", b.Message());
            Assert.Equal("SL-901", PageClient.Scalar("SELECT seal_no FROM tm_order_container_d WHERE container_d_id = 1"));

            // A non-numeric tare is refused with a message naming tare_weight.
            b.Type("txt_tare_weight", "abc");
            b.Id("btn_save").Click();
            Assert.Contains("tare_weight", b.Message());
            Assert.Empty(b.Errors());
        }

        [Fact]
        public void EnterInTheVesselEditRowSavesItAndEscCancels()
        {
            using var b = new Browser();
            const string Row = "#gv_container_tracking_popup_master tr[data-visible-index='0']", EditRow = "#gv_container_tracking_popup_master tr.edit-row";
            IWebElement EditVoyage()
            {
                // Double-clicking the first vessel row opens its edit row; the wait returns the
                // voyage input once it exists.
                new OpenQA.Selenium.Interactions.Actions(b.Driver).DoubleClick(b.Find(Row)).Perform();
                return b.Wait(() => b.Find(EditRow + " input[name$='$v2']"));
            }
            IWebElement voyage = EditVoyage();
            voyage.Clear();
            // Enter saves the edit, and the wait polls until the row shows the new voyage.
            voyage.SendKeys("V777W" + Keys.Enter);
            b.Wait(() => b.Find(Row).Text.Contains("V777W"));
            Assert.Equal("V777W", PageClient.Scalar("SELECT voyage_no FROM tm_order_vessel WHERE id = 1"));

            // Escape drops the typed X, so the stored voyage is still V777W.
            EditVoyage().SendKeys("X" + Keys.Escape);
            b.Wait(() => b.Driver.FindElements(By.CssSelector(EditRow)).Count == 0);
            Assert.Equal("V777W", PageClient.Scalar("SELECT voyage_no FROM tm_order_vessel WHERE id = 1"));
            Assert.Empty(b.Errors());
        }

        [Fact]
        public void SetReadyFromTheLegsContextMenu()
        {
            using var b = new Browser();
            // Visible index 2 is the third leg, which is leg_no 3 in the table.
            IWebElement leg = b.Find("#gv_container_tracking_popup tr[data-visible-index='2']");
            Assert.Contains("N", leg.Text);
            new OpenQA.Selenium.Interactions.Actions(b.Driver).ContextClick(leg).Perform();
            // The lambda returns null, so the wait keeps polling until the set-ready item is
            // shown.
            IWebElement setReady = b.Wait(() => b.Find("#popup_menu li[data-name=setready]") is var item && item.Displayed ? item : null);
            // For a leg in status N, the complete item stays hidden.
            Assert.False(b.Find("#popup_menu li[data-name=complete]").Displayed);
            setReady.Click();
            // The row's fourth cell is the status, which is now A.
            b.Wait(() => b.Find("#gv_container_tracking_popup tr[data-visible-index='2'] td:nth-child(4)").Text == "A");
            Assert.Equal("A", PageClient.Scalar("SELECT job_status FROM tm_order_container_trip WHERE container_d_id = 1 AND leg_no = 3"));
            Assert.Empty(b.Errors());
        }

        [Fact]
        public void PreviousBillButtonShowsTheOlderBillAndItsLines()
        {
            using var b = new Browser();
            b.Find("li[data-name=Billing]").Click();
            b.Id("btn_prev").Click();
            // The invoice field filling in marks the end of the move's callback.
            b.Wait(() => b.Id("txt_invoice_b").GetAttribute("value") == "INV25000001");
            Assert.Equal("B25000001", b.Id("cbo_bill_no_b").GetAttribute("value"));
            // At the oldest bill, prev is disabled and next stays enabled.
            Assert.False(b.Id("btn_prev").Enabled);
            Assert.True(b.Id("btn_next").Enabled);
            // The grid reloads with the older bill's HAUL line and no LIFT line.
            b.Wait(() => b.Id("gv_bill_cntr_b").Text.Contains("HAUL"));
            Assert.DoesNotContain("LIFT", b.Id("gv_bill_cntr_b").Text);
            Assert.Empty(b.Errors());
        }
    }
}
