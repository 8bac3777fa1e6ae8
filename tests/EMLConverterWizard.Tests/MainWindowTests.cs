using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Clients.Exchange.WebService;
using Microsoft.Win32;
using Xunit;
using C = CodePiece.Cape;

// The windows share one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EMLConverterWizard.Tests
{
    public class MainWindowTests
    {
        class Client : IEWSClient { }

        static MainWindow Open()
        {
            var window = new MainWindow();
            // The form must be shown, because Visible on a child of a hidden form always reads
            // false.
            window.Show();
            return window;
        }

        static T Get<T>(MainWindow window, string name)
        {
            // Controls are found by their designer field names. Renaming a field fails here only
            // at run time, with a null from GetField.
            return (T)typeof(MainWindow).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
        }

        static void Click(MainWindow window, string button)
        {
            Get<Button>(window, button).PerformClick();
        }

        static void AssertSignIn(MainWindow window, bool blEditable)
        {
            Assert.Equal(C.c538, Get<TabControl>(window, "tcMainTab").TabPages[0].Text);
            Assert.Equal(C.c631, Get<Button>(window, "btnNext").Text);
            // Back is enabled on the sign-in step only once the fields have been locked by Next.
            Assert.Equal(!blEditable, Get<Button>(window, "btnBack").Enabled);
            Assert.True(Get<TextBox>(window, "txtPath").Visible);
            Assert.Equal(blEditable, Get<TextBox>(window, "txtPath").Enabled);
            Assert.Equal(blEditable, Get<TextBox>(window, "txtPROD").Enabled);
            Assert.False(Get<TreeView>(window, "tvExchangeFolderTree").Visible);
            Assert.False(Get<Panel>(window, "pnlSaveOptions").Visible);
        }

        [Fact]
        public void StartOpensOnSignInStep()
        {
            using (var window = Open())
            {
                AssertSignIn(window, true);
                Assert.Contains(C.c197, Get<RichTextBox>(window, "rtbAdditionalMessages").Rtf);
            }
        }

        [Theory]
        [InlineData(null, C.c490, true)]
        [InlineData(C.c269, C.c527, false)]
        [InlineData(C.c252, C.c371, false)]
        public void RegistrationSetsTitleAndNotesButtons(string strState, string strTitle, bool blButtons)
        {
            string strKeyPath;
            // The registry key path is C.c232 passed through GetBytes with key 10. This window is
            // never shown; it is created only to call GetBytes.
            using (var window = new MainWindow())
                strKeyPath = Encoding.UTF8.GetString(window.GetBytes(Encoding.UTF8.GetBytes(C.c232), 10));
            if (strState != null)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(strKeyPath))
                {
                    key.SetValue(C.c240, "x");
                    key.SetValue(C.c250, strState);
                }
            }
            try
            {
                using (var window = Open())
                {
                    Assert.Equal(strTitle, window.Text);
                    Assert.Equal(blButtons, Get<Button>(window, "btnDownloadNotes").Visible);
                    Assert.Equal(blButtons, Get<Button>(window, "btnLocalNotesClient").Visible);
                }
            }
            finally
            {
                // The key is removed in finally so a failed assert cannot leave state for the next
                // row. The null row writes no key and so deletes none.
                if (strState != null)
                    Registry.ClassesRoot.DeleteSubKeyTree(strKeyPath);
            }
        }

        [Fact]
        public void NextAndBackWalkTheSteps()
        {
            using (var window = Open())
            {
                var cbSaveType = Get<ComboBox>(window, "cbSaveType");

                Click(window, "btnNext");
                AssertSignIn(window, false);

                Click(window, "btnNext");
                Assert.Equal(C.c647, Get<TabControl>(window, "tcMainTab").TabPages[0].Text);
                Assert.True(Get<TreeView>(window, "tvExchangeFolderTree").Visible);
                Assert.False(Get<TextBox>(window, "txtPath").Visible);

                Click(window, "btnNext");
                Assert.Equal(C.c651, Get<TabControl>(window, "tcMainTab").TabPages[0].Text);
                Assert.Equal(C.c632, Get<Button>(window, "btnNext").Text);
                Assert.True(cbSaveType.Visible);
                Assert.False(Get<TreeView>(window, "tvExchangeFolderTree").Visible);
                Assert.Equal(new[] { "PST", "MSG", "EML", "MBOX", "PDF" }, cbSaveType.Items.Cast<string>());
                Assert.Equal(0, cbSaveType.SelectedIndex);
                // Changing the selection before the extra Next shows whether the save types were
                // reloaded, which would reset it.
                cbSaveType.SelectedIndex = 2;

                // Next on the last step stays there and loads the save options no second time.
                Click(window, "btnNext");
                Assert.Equal(C.c651, Get<TabControl>(window, "tcMainTab").TabPages[0].Text);
                Assert.Equal(5, cbSaveType.Items.Count);
                Assert.Equal(2, cbSaveType.SelectedIndex);

                Click(window, "btnBack");
                Assert.True(Get<TreeView>(window, "tvExchangeFolderTree").Visible);
                Click(window, "btnBack");
                AssertSignIn(window, false);
                Click(window, "btnBack");
                AssertSignIn(window, true);
                // Back on the first step stays on the sign-in step.
                Click(window, "btnBack");
                AssertSignIn(window, true);
            }
        }

        [Fact]
        public void ApplyFilterShowsAndHidesTheFilters()
        {
            using (var window = Open())
            {
                // Three clicks on Next reach the save options step.
                for (int i = 0; i < 3; i++)
                    Click(window, "btnNext");
                var chkApplyFilter = Get<CheckBox>(window, "chkApplyFilter");
                string[] filters = { "chkDate", "chkFromAddress", "chkZeroByteDocuments", "chkOnlyAddID", "lblMessage",
                    "dtpToDate", "dtpFromDate", "lblFrom", "txtFrom", "txtTo", "txtSubject", "pnlDateFilter" };
                Assert.True(chkApplyFilter.Visible);
                foreach (bool blChecked in new[] { true, false })
                {
                    chkApplyFilter.Checked = blChecked;
                    foreach (string name in filters)
                        Assert.Equal(blChecked, Get<Control>(window, name).Visible);
                }
            }
        }

        [Fact]
        public void SetUIStepFromAnotherThreadReachesTheControls()
        {
            using (var window = Open())
            {
                MethodInfo setUIStep = typeof(MainWindow).GetMethod("setUIStep", BindingFlags.NonPublic | BindingFlags.Instance);
                // Step 3 is expected to match the folder-tree step reached by the second Next.
                var thread = new Thread(() => setUIStep.Invoke(window, new object[] { 3 }));
                thread.Start();
                // Joining the thread would block the UI thread. Pumping messages instead lets any
                // call that setUIStep marshals to the UI thread finish while the worker waits.
                while (thread.IsAlive)
                    Application.DoEvents();
                Assert.True(Get<TreeView>(window, "tvExchangeFolderTree").Visible);
                Assert.Equal(C.c647, Get<TabControl>(window, "tcMainTab").TabPages[0].Text);
            }
        }

        [Fact]
        public void GetBytesXorsEachByteAndLeavesTheInput()
        {
            using (var window = new MainWindow())
            {
                byte[] szData = { 0x41, 0x00, 0xFF };
                byte[] szDataNew = window.GetBytes(szData, 10);
                // Each byte is XORed with 10 (0x0A): 0x41 becomes 0x4B, 0x00 becomes 0x0A and 0xFF
                // becomes 0xF5. The input must stay unchanged, and applying the same key again
                // restores it.
                Assert.Equal(new byte[] { 0x4B, 0x0A, 0xF5 }, szDataNew);
                Assert.Equal(new byte[] { 0x41, 0x00, 0xFF }, szData);
                Assert.Equal(szData, window.GetBytes(szDataNew, 10));
            }
        }

        [Fact]
        public void ClientHoldsTheClientHandedIn()
        {
            using (var window = new MainWindow())
            {
                var client = new Client();
                window.Client = client;
                // Same checks reference identity, so a copy or wrapper would fail.
                Assert.Same(client, window.Client);
            }
        }
    }
}
