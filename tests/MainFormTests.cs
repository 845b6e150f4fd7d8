using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace pelviVel.Tests
{
    public class MainFormTests
    {
        static MainForm Start(string bus)
        {
            Environment.SetEnvironmentVariable("TIDP_SAA_BUS", bus == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", bus));
            return new MainForm();
        }

        static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string[] Log(MainForm form)
        {
            return Field<ListBox>(form, "listBoxLog").Items.Cast<string>().ToArray();
        }

        static Control Find(MainForm form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void WithoutAdapterLogsErrorAndDisablesSetButtons()
        {
            using (MainForm form = Start(null))
            {
                Assert.Equal("Error: There is no POE adapter found. Check your connection.", Log(form)[0]);
                for (int i = 1; i <= 4; i++)
                {
                    Assert.False(Find(form, "buttonSetPort" + i).Enabled);
                }
            }
        }
    }
}
