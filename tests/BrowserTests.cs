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
    }
}
