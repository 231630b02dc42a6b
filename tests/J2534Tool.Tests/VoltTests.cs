/*
 * Drives the voltage page on an opened device with no channel connected: battery and analog pin
 * reads, programming voltage per pin, and the activation pull-up on pin 8. After each Set or Read
 * handler, the tests check the value labels and the per-pin labels, which mark the pin that holds
 * a voltage, ground or activation.
 */
using System;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class VoltTests
    {
        private static Window OnVoltPage()
        {
            return Window.With(w => w.Open().Show(w.Form.navVolt));
        }

        /// <summary>
        /// Finds the visible programming-pin row for a pin number; Single throws if there is not
        /// exactly one.
        /// </summary>
        private static VoltSetPinElt Pin(Window w, uint pin)
        {
            return w.ML.voltTab.pVoltPins.Single(p => p.rb.Visible && p.assignedPinNum == pin);
        }

        [Fact]
        public void TheBatteryVoltageIsShownInVolts()
        {
            using (Window w = OnVoltPage())
            {
                w.Raise("voltBattVBtnRead_Click");
                // The expected text is built with the same format, so the decimal separator
                // follows the current culture.
                Assert.Equal(string.Format("{0:0.0} VDC", 12.6), w.ML.voltTab.battVoltLbl.Text);
            }
        }

        [Fact]
        public void AnalogPinsShowTheirVoltagesAndUnreadPinsStayBlank()
        {
            using (Window w = OnVoltPage())
            {
                w.ML.voltTab.aIOConnectorCBo.SelectedItem = Connector.J1962_CONNECTOR;
                w.Raise("voltAIOBtnRead_Click");
                Assert.Equal(string.Format("{0:0.0} VDC", 12.6), w.ML.voltTab.aIOPins[16].val.Text);
                Assert.Equal("0 mVDC", w.ML.voltTab.aIOPins[6].val.Text);
                // Pin 1 was not read and stays blank; a pin read as zero shows "0 mVDC".
                Assert.Equal("", w.ML.voltTab.aIOPins[1].val.Text);
                // Pin 16 is the last pin read.
                Assert.Equal("PassThruIoctl - READ_PIN_VOLTAGE - Pin 16", Window.LastLog);
            }
        }

        [Fact]
        public void ProgrammingVoltageIsSetShortedAndTurnedOffOnePinAtATime()
        {
            using (Window w = OnVoltPage())
            {
                // Only these eight pins are offered for programming voltage.
                Assert.Equal(new uint[] { 6, 8, 9, 11, 12, 13, 14, 15 },
                    w.ML.voltTab.pVoltPins.Where(p => p.rb.Visible).Select(p => p.assignedPinNum));
                VoltTab tab = w.ML.voltTab;

                Pin(w, 12).rb.Checked = true;
                tab.pVoltsSet.Checked = true;
                tab.pVoltSetVoltage.Text = "25000";
                w.Raise("voltPrgVBtnSet_Click");
                // 25000 is brought down to 20000, and the read below shows 20.0 V.
                Assert.Equal("20000", tab.pVoltSetVoltage.Text);
                Assert.Equal("Volt", Pin(w, 12).label.Text);
                w.Raise("voltPrgVVoltBtnRead_Click");
                Assert.Equal(string.Format("{0:0.0} VDC", 20.0), tab.pVoltReadValue.Text);

                Pin(w, 15).rb.Checked = true;
                tab.pVoltsGnd.Checked = true;
                w.Raise("voltPrgVBtnSet_Click");
                Assert.Equal("Gnd", Pin(w, 15).label.Text);
                // Grounding another pin leaves the voltage on pin 12 in place.
                Assert.Equal("Volt", Pin(w, 12).label.Text);

                Pin(w, 13).rb.Checked = true;
                tab.pVoltsSet.Checked = true;
                tab.pVoltSetVoltage.Text = "8000";
                w.Raise("voltPrgVBtnSet_Click");
                Assert.Equal("Volt", Pin(w, 13).label.Text);
                // Setting a voltage on pin 13 clears it from pin 12: only one pin holds a voltage
                // at a time.
                Assert.Equal("", Pin(w, 12).label.Text);
                Pin(w, 12).rb.Checked = true;
                // Selecting pin 12 again shows it as off.
                Assert.True(tab.pVoltsOff.Checked);

                Pin(w, 13).rb.Checked = true;
                tab.pVoltsOff.Checked = true;
                w.Raise("voltPrgVBtnSet_Click");
                Assert.Equal("", Pin(w, 13).label.Text);
                w.Raise("voltPrgVVoltBtnRead_Click");
                // With the voltage off, the read shows "0 mVDC".
                Assert.Equal("0 mVDC", tab.pVoltReadValue.Text);

                // A closed device leaves no pin marked when it is opened again.
                w.Raise("conDevBtnClose_Click");
                w.Raise("conDevBtnOpen_Click");
                Assert.Equal("", Pin(w, 15).label.Text);
            }
        }

        [Fact]
        public void TheActivationPullUpShowsOnPinEight()
        {
            using (Window w = OnVoltPage())
            {
                w.ML.voltTab.pActiv511.Checked = true;
                w.Raise("voltPrgVActBtnSet1_Click");
                // Each choice labels pin 8 with its resistance, and Off clears the label.
                Assert.Equal("Act 510", Pin(w, 8).label.Text);
                w.ML.voltTab.pActiv47k.Checked = true;
                w.Raise("voltPrgVActBtnSet1_Click");
                Assert.Equal("Act 4700", Pin(w, 8).label.Text);
                w.ML.voltTab.pActivOff.Checked = true;
                w.Raise("voltPrgVActBtnSet1_Click");
                Assert.Equal("", Pin(w, 8).label.Text);
            }
        }
    }
}
