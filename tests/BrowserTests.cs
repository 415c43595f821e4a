using System;
using OpenQA.Selenium;
using Xunit;

namespace Tests
{
    // The page in a browser: its client script drives the stand-in's client objects and callbacks.
    public class BrowserTests : IDisposable
    {
        public void Dispose() => PageClient.Scalar("UPDATE tm_order_container_d SET seal_no = 'SL-778' WHERE container_d_id = 1");

        [Fact]
        public void J1_J2_TabsSwitchAndSaveShowsTheMessagePage()
        {
            using var b = new Browser();
            b.Find("li[data-name=Billing]").Click();
            Assert.True(b.Find("div[data-name=Billing]").Displayed);
            Assert.False(b.Find("div[data-name=ContainerTracking]").Displayed);
            b.Find("li[data-name=ContainerTracking]").Click();
            Assert.True(b.Find("div[data-name=ContainerTracking]").Displayed);

            b.Type("txt_seal_no", "SL-901");
            b.Id("btn_save").Click();
            Assert.StartsWith("Saved.", b.Message());
            Assert.Equal("SL-901", PageClient.Scalar("SELECT seal_no FROM tm_order_container_d WHERE container_d_id = 1"));

            b.Type("txt_tare_weight", "abc");
            b.Id("btn_save").Click();
            Assert.Contains("tare_weight", b.Message());
            Assert.Empty(b.Errors());
        }

        [Fact]
        public void J16_PreviousBillButtonShowsTheOlderBillAndItsLines()
        {
            using var b = new Browser();
            b.Find("li[data-name=Billing]").Click();
            b.Id("btn_prev").Click();
            b.Wait(() => b.Id("txt_invoice_b").GetAttribute("value") == "INV25000001");
            Assert.Equal("B25000001", b.Id("cbo_bill_no_b").GetAttribute("value"));
            Assert.False(b.Id("btn_prev").Enabled);
            Assert.True(b.Id("btn_next").Enabled);
            b.Wait(() => b.Id("gv_bill_cntr_b").Text.Contains("HAUL"));
            Assert.DoesNotContain("LIFT", b.Id("gv_bill_cntr_b").Text);
            Assert.Empty(b.Errors());
        }
    }
}
