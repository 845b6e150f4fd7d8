/*
 * Drives MainForm against the simulated TI bus, using one bus description file per scenario, and
 * checks what the form logs, enables, shows and writes. Start points TIDP_SAA_BUS at a file in the
 * test output's data folder and then builds the form, so each test's chips are fixed before
 * construction. The other helpers reach private fields and event handlers by reflection and read
 * registers back through the form's own adapter object. The assertions then compare the log list,
 * control states and chip registers against values each bus file yields.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TIDP.SAA;
using Xunit;

namespace pelviVel.Tests
{
    public class MainFormTests
    {
        static MainForm Start(string bus)
        {
            // Passing null removes the variable, so the stub's Discover finds no file and reports
            // no adapter. The variable is process-wide, so it has to be set just before each form
            // is built.
            Environment.SetEnvironmentVariable("TIDP_SAA_BUS", bus == null ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", bus));
            return new MainForm();
        }

        static T Field<T>(MainForm form, string name)
        {
            // Reads a non-public instance field by its exact name. A renamed field makes GetField
            // return null and this call throw, so these strings must track MainForm.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Invoke(MainForm form, string handler)
        {
            // Handlers get a null sender, so a handler reached this way must not rely on its
            // sender.
            typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string[] Log(MainForm form)
        {
            // Cast<string> assumes every log entry is a string. The Set test expects the later
            // click's lines first, so index 0 is the newest entry.
            return Field<ListBox>(form, "listBoxLog").Items.Cast<string>().ToArray();
        }

        static Control Find(MainForm form, string name)
        {
            // Searches nested controls too. Single throws when the name matches no control or more
            // than one, so a missing or duplicated control fails the test.
            return form.Controls.Find(name, true).Single();
        }

        static byte Register(MainForm form, int address, int register)
        {
            // Adapter 1 is the only number the stub answers on, since it reports one adapter. For
            // an address with no chip the result carries an empty array, and Bytes[0] throws.
            return Field<TIBusAdapters>(form, "Adapters").I2C_Read(1, address, register, 1).Bytes[0];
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

        [Fact]
        public void ConfiguredChipsSkipAssignmentAndGetAColumnEach()
        {
            using (MainForm form = Start("configured.txt"))
            {
                string[] log = Log(form);
                Assert.Contains("NO need to configure Address", log);
                Assert.Contains("Address: 0x20 found. AUTO Bit = True", log);
                Assert.Equal("Address: 0x28 found. AUTO Bit = True", log[0]);
                Assert.DoesNotContain(log, line => line.EndsWith(" was set."));

                string[] groups = form.Controls.OfType<GroupBox>().Select(box => box.Text).ToArray();
                Assert.Contains("Adapter 2", groups);
                // Sorting the "Port n" titles and skipping the first four leaves the second chip's
                // column. Single-digit port numbers keep string order the same as numeric order.
                Assert.Equal(new[] { "Port 5", "Port 6", "Port 7", "Port 8" }, groups.Where(text => text.StartsWith("Port ")).OrderBy(text => text).Skip(4));
                for (int i = 1; i <= 8; i++)
                {
                    Assert.True(Find(form, "buttonSetPort" + i).Enabled);
                }

                // 0xE4 and 0x1B, two bits a port from port 1 up
                Assert.Equal(new[] { "Off", "Manual", "Semi-Auto", "Auto", "Auto", "Semi-Auto", "Manual", "Off" },
                    Field<ComboBox[]>(form, "comboBoxModePort").Take(8).Select(box => box.Text));
            }
        }

        [Fact]
        public void UnconfiguredChipsGetTheirAddressesAndFailedReadBackDisablesSet()
        {
            using (MainForm form = Start("unconfigured.txt"))
            {
                string[] log = Log(form);
                Assert.Contains("NEED to configure Address", log);
                Assert.Equal(2, log.Count(line => line == "Address: 0x14 was set."));
                Assert.Equal(2, log.Count(line => line == "Address: 0x1C was set."));
                Assert.Equal("Address: 0x20 found. AUTO Bit = False", log[0]);

                // The broadcast unlock carries the first target, and each target holds the
                // address with the auto bit of the last chip written to it.
                Assert.Equal(0x14, Register(form, 0x30, 0xAA));
                Assert.Equal(0xC0, Register(form, 0x14, 0x11));
                Assert.Equal(0xC8, Register(form, 0x1C, 0x11));

                for (int i = 1; i <= 4; i++)
                {
                    Assert.False(Find(form, "buttonSetPort" + i).Enabled);
                }
            }

            // No address reads back at all.
            using (MainForm form = Start("unanswered.txt"))
            {
                // The set line is still logged although no read-back succeeds, so only the
                // disabled buttons below show the failure.
                Assert.Contains("Address: 0x14 was set.", Log(form));
                for (int i = 1; i <= 4; i++)
                {
                    Assert.False(Find(form, "buttonSetPort" + i).Enabled);
                }
            }
        }

        [Fact]
        public void TwoUsablePortsGiveTheCompactLayout()
        {
            using (MainForm form = Start("compact.txt"))
            {
                // Show is needed because a child control's Visible reads false while its form is
                // hidden.
                form.Show();
                Assert.True(Find(form, "groupBoxPort2").Visible);
                Assert.False(Find(form, "groupBoxPort3").Visible);
                Assert.False(Find(form, "groupBoxPort4").Visible);
                Assert.Equal(455, form.Height);
                Assert.Contains("Adapter 2", form.Controls.OfType<GroupBox>().Select(box => box.Text));
            }
        }

        [Fact]
        public void PortTickShowsCurrentAndVoltageOfEachPort()
        {
            using (MainForm form = Start("configured.txt"))
            {
                // Calling the tick handler directly gives the readings at once instead of waiting
                // on a timer interval.
                Invoke(form, "TimerPort_Tick");
                TextBox[] current = Field<TextBox[]>(form, "textBoxCurPort"), voltage = Field<TextBox[]>(form, "textBoxVolPort");
                Assert.Equal("15.939", current[0].Text);
                Assert.Equal("44.999", voltage[0].Text);
                Assert.Equal("1020.006", current[1].Text);
                Assert.Equal("0.000", current[2].Text);
                Assert.Equal("622.600", current[7].Text);
                Assert.Equal("18.310", voltage[7].Text);
            }
        }

        [Fact]
        public void AdapterTickShowsTemperatureAndInputVoltageOfEachChip()
        {
            using (MainForm form = Start("configured.txt"))
            {
                Invoke(form, "TimerAdapter_Tick");
                TextBox[] temperature = Field<TextBox[]>(form, "textBoxAdapterTemp"), input = Field<TextBox[]>(form, "textBoxAdapterInVol");
                Assert.Equal("35", temperature[0].Text);
                Assert.Equal("47.998", input[0].Text);
                Assert.Equal("42", temperature[1].Text);
                Assert.Equal("59.995", input[1].Text);
            }
        }

        [Fact]
        public void SetWritesModeAndPowerOfItsOwnPortOnItsOwnChip()
        {
            using (MainForm form = Start("configured.txt"))
            {
                // Showing the form lets PerformClick work, since it raises Click only on a control
                // that can be selected, which requires it to be visible.
                form.Show();
                ComboBox[] power = Field<ComboBox[]>(form, "comboBoxPwrctlPort"), mode = Field<ComboBox[]>(form, "comboBoxModePort");
                // These indices pick entries from each combo box's item list, so the expected
                // register bytes below depend on the item order MainForm fills in.
                power[0].SelectedIndex = 1;
                mode[0].SelectedIndex = 3;
                ((Button)Find(form, "buttonSetPort1")).PerformClick();
                power[5].SelectedIndex = 0;
                mode[5].SelectedIndex = 1;
                ((Button)Find(form, "buttonSetPort6")).PerformClick();

                string[] log = Log(form);
                Assert.Equal(new[]
                {
                    "Set Port 6 Power Status: regDetectEn=0x22",
                    "Set Port 6 Mode: regPortMode=0x17",
                    "Set Port 1 Power Status: regDetectEn=0x00",
                    "Set Port 1 Mode: regPortMode=0xE7",
                }, log.Take(4));
                // Port 1 sits on the chip at 0x20 and port 6 on the one at 0x28, so each Set
                // changes only its own chip's register.
                Assert.Equal(0xF0, Register(form, 0x20, 0x19));
                Assert.Equal(0xD2, Register(form, 0x28, 0x19));
            }
        }
    }
}
