using System;
using System.Linq;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;

namespace Tests
{
    // Drives the started page in Debian's chromium (headless, through chromium-driver) as a user does:
    // signs in, opens the page and clicks what a user clicks; the page's own client script does the rest.
    public sealed class Browser : IDisposable
    {
        public readonly ChromeDriver Driver;

        public Browser(string query = "container_d_id=1", string group = "ADMIN")
        {
            var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
            options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--window-size=1300,1000");
            options.SetLoggingPreference(LogType.Browser, LogLevel.All);
            Driver = new ChromeDriver(ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver"), options);
            Driver.Navigate().GoToUrl(PageClient.BaseUrl + "/signin.axd?username=admin&group_id=" + group
                + "&date_format_desc=dd/MM/yyyy&ReturnUrl=" + Uri.EscapeDataString(PageClient.PagePath + "?" + query));
        }

        public IWebElement Id(string id) => Driver.FindElement(By.Id(id));

        public IWebElement Find(string css) => Driver.FindElement(By.CssSelector(css));

        // Waits for what the page's callbacks bring (a grid's reply replaces its elements while they are read).
        public T Wait<T>(Func<T> until)
        {
            var wait = new WebDriverWait(Driver, TimeSpan.FromSeconds(15));
            wait.IgnoreExceptionTypes(typeof(StaleElementReferenceException));
            return wait.Until(_ => until());
        }

        public void Type(string id, string text)
        {
            IWebElement input = Id(id);
            input.Clear();
            input.SendKeys(text);
        }

        // The text that msg_popup's frame (the message page) shows, once the popup is open; OK closes it.
        public string Message()
        {
            IWebElement frame = Wait(() => Driver.FindElements(By.CssSelector("iframe")).FirstOrDefault(e => e.Displayed));
            Driver.SwitchTo().Frame(frame);
            try
            {
                string text = Wait(() => Driver.FindElements(By.Id("lbl_message")).Count > 0 ? Driver.FindElement(By.TagName("body")).Text : null);
                Id("btn_ok_msg").Click();
                return text;
            }
            finally { Driver.SwitchTo().DefaultContent(); }
        }

        // Script errors and failed requests (404s) the browser logged.
        public string[] Errors() => Driver.Manage().Logs.GetLog(LogType.Browser).Where(e => e.Level == LogLevel.Severe).Select(e => e.Message).ToArray();

        public void Dispose() => Driver.Quit();
    }
}
