/*
 * Drives the transponder test modes and keeps paired integrity fields in step on the control form.
 * Each incrementing test checkbox creates a shared 10 ms System.Timers.Timer that calls
 * testModeTick, but only if none exists yet. It then records the matching mode A, C or S INT total
 * as a baseline, seeds a starting squawk, altitude or address, and disables the other test boxes
 * so only one mode runs. testModeTick steps the value once enough new INT pulses have been
 * counted, and unchecks its box when the sequence ends; that box's own handler then stops the
 * timer and re-enables the others. The remaining handlers convert category codes to and from
 * numeric bounds, open a message log, and build and send provisioning and setup messages.
 */
using System;
using System.Linq;
using System.IO;
using System.Timers;
using System.Windows.Forms;

using Gdl90Sharp;
using Newtonsoft.Json;
using ProtocolDecodeControls;


namespace Ping200SControl
{
    public partial class PingControl : Form
    {
        // on each INT pulse, increments the transponder;
        void testModeTick(object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread, because the timer is created without a
            // SynchronizingObject. Does nothing until gdl90OwnshipClass exists. If no test box is
            // checked, counter stays 0.
            if (gdl90OwnshipClass != null)
            {
                UInt32 counter = 0;
                // The counter chosen here must be the same total that the checked box's
                // CheckedChanged handler stored as the baseline. Mode A boxes read modeAIntTotal,
                // mode C boxes read modeCIntTotal and the ICAO box reads modeSIntTotal. Otherwise
                // the difference below compares two different counters.
                if (testModeAIncEnable.Checked || testModeAZeroCodes.Checked || testModeAOnesCodes.Checked)
                {
                    counter = gdl90OwnshipClass.modeAIntTotal;
                }
                else if (testModeCIncEnable.Checked || testModeCTable.Checked)
                {
                    counter = gdl90OwnshipClass.modeCIntTotal;
                }
                else if (testICAOIncEnable.Checked)
                {
                    counter = gdl90OwnshipClass.modeSIntTotal;
                }

                UInt32 diffCounter;
                // Counts INT pulses since the last step. When the total is below the baseline, the
                // unchecked sum lastIntCount + UInt32.MaxValue wraps to lastIntCount - 1. For
                // lastIntCount 4294967290 and counter 3, the result is 3 - 4294967289, which wraps
                // to 10.
                if (counter >= lastIntCount)
                {
                    diffCounter = counter - lastIntCount;
                }
                else
                {
                    diffCounter = counter - (lastIntCount + UInt32.MaxValue);
                }

                // Steps only once at least numericUpDown1.Value pulses have arrived, and moving
                // lastIntCount to the current total restarts the count. With numericUpDown1 at 5
                // and a baseline of 100, a total of 104 does nothing, while 105 steps and moves
                // the baseline to 105.
                if (diffCounter >= numericUpDown1.Value)
                {
                    lastIntCount = counter;

                    // figure out what mode we are testing and send it
                    if (testModeAIncEnable.Checked || testModeCIncEnable.Checked)
                    {
                        // Walks a single set bit upward from the 1 seeded on check: 1, 2, 4 and so
                        // on up to 4096. The next shift gives 8192, which exceeds 7777, so the box
                        // is unchecked instead and the run ends. Mode C increment also writes
                        // gdl90PlusSquawk, not the altitude box.
                        UInt32 newVal = (uint)gdl90PlusSquawk.GetValueTS() << 1;
                        if (newVal <= 7777)
                        {
                            gdl90PlusSquawk.SetValueTS(newVal);
                        }
                        else
                        {
                            // Unchecking the box is what ends the run: its CheckedChanged handler
                            // stops the shared timer and re-enables the other test boxes.
                            if (testModeAIncEnable.Checked)
                            {
                                testModeAIncEnable.SetCheckedTS(false);
                            }
                            if (testModeCIncEnable.Checked)
                            {
                                testModeCIncEnable.SetCheckedTS(false);
                            }
                        }
                    }
                    else if (testModeAZeroCodes.Checked)
                    {
                        // testModeIndex starts at 1 because entry 0 was applied when the box was
                        // checked. Each step applies the next entry, and the box is unchecked once
                        // the index passes the last one.
                        if( testModeIndex < PingTestRef.modeACodesTwoOnesTenZero.Count() )
                        {
                            gdl90PlusSquawk.SetValueTS(PingTestRef.modeACodesTwoOnesTenZero[testModeIndex]);
                            testModeIndex++;
                        }
                        else
                        {
                            testModeAZeroCodes.SetCheckedTS(false);
                        }
                    }
                    else if (testModeAOnesCodes.Checked)
                    {
                        if (testModeIndex < PingTestRef.modeACodesTwoZerosTenOnes.Count())
                        {
                            gdl90PlusSquawk.SetValueTS(PingTestRef.modeACodesTwoZerosTenOnes[testModeIndex]);
                            testModeIndex++;
                        }
                        else
                        {
                            testModeAOnesCodes.SetCheckedTS(false);
                        }
                    }
                    else if (testModeCTable.Checked)
                    {
                        // Same table walk as the mode A code lists, but it writes barometric
                        // altitude rather than the squawk.
                        if(testModeIndex < PingTestRef.modeCAltTable.Count())
                        {
                            gdl90PlusBaroAlt.SetValueTS(PingTestRef.modeCAltTable[testModeIndex]);
                            testModeIndex++;
                        }
                        else
                        {
                            testModeCTable.SetCheckedTS(false);
                        }
                    }
                    else if (testICAOIncEnable.Checked)
                    {
                        // Shifts the hex address in the text box right one bit per step and pushes
                        // it out with the config send, so 800000 becomes 400000, then 200000, and
                        // so on down to 1 and then 0. The 0 address is still sent before the box
                        // is unchecked. The text must parse as hex, or Convert.ToUInt32 throws.
                        UInt32 newICAOAddress = Convert.ToUInt32(icaoAddresEntryTextBox.GetTextTS(""), 16);
                        newICAOAddress = newICAOAddress >> 1;
                        icaoAddresEntryTextBox.SetTextTS(newICAOAddress.ToString("X6"));
                        sendConfigButton_Click(sendConfigButton, null);
                        if (newICAOAddress == 0)
                        {
                            testICAOIncEnable.SetCheckedTS(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same right-shift address walk as the ICAO branch of testModeTick, but with no INT pulse
        /// gating. Every Elapsed event of the timer wired to it steps the address once while
        /// testICAOTimeEnable is checked.
        /// </summary>
        void testModeTimeTick(object sender, ElapsedEventArgs e)
        {
            if (gdl90OwnshipClass != null)
            {
                if (testICAOTimeEnable.Checked)
                {
                    UInt32 newICAOAddress = Convert.ToUInt32(icaoAddresEntryTextBox.GetTextTS(""), 16);
                    newICAOAddress = newICAOAddress >> 1;
                    icaoAddresEntryTextBox.SetTextTS(newICAOAddress.ToString("X6"));
                    sendConfigButton_Click(sendConfigButton, null);
                    if (newICAOAddress == 0)
                    {
                        testICAOTimeEnable.SetCheckedTS(false);
                    }
                }
            }
        }

        /// <summary>
        /// Checking starts the mode A single-bit walk, and unchecking stops the shared timer and
        /// re-enables every test box. The timer is created and subscribed only when the field is
        /// null, so later checks of any test box reuse it without adding a second Elapsed handler.
        /// </summary>
        private void testModeAIncEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (testModeAIncEnable.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                // AutoReset keeps the timer firing every 10 ms, so testModeTick polls the INT
                // totals continuously instead of once.
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();

                // get the current count (as a baseline)
                if (gdl90OwnshipClass != null)
                {
                    // The baseline is modeAIntTotal, the same total testModeTick reads for this
                    // box, so the first step waits for a full numericUpDown1.Value pulses.
                    lastIntCount = gdl90OwnshipClass.modeAIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }
                // Seed value for the left-shift walk in testModeTick.
                gdl90PlusSquawk.SetValueTS(1);

                // Disabling the other test boxes keeps only one mode active. testModeTick needs
                // this because it acts on the first checked box in its if chain.
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;
            }
            else
            {
                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;
                // This branch relies on the timer having been created by an earlier check of one
                // of the test boxes.
                testModeIncTimer.Stop();
            }
        }

        /// <summary>
        /// Works like the mode A increment, but it also sends test mode 1 through the config send
        /// on check. On uncheck it sends test mode 0 before stopping the timer.
        /// </summary>
        private void testModeCIncEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (testModeCIncEnable.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();

                // get the current count (as a baseline)
                if (gdl90OwnshipClass != null)
                {
                    lastIntCount = gdl90OwnshipClass.modeCIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }
                gdl90PlusSquawk.SetValueTS(1);

                testModeAIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;

                // test mode 1 indicates turn on a mode C system, but not Mode A
                testModeEntryBox.SetValueTS(1);
                // The config send picks up the test mode just written to testModeEntryBox, so the
                // value has to be set first.
                sendConfigButton_Click(sendConfigButton, null);
            }
            else
            {
                testModeEntryBox.SetValueTS(0);
                sendConfigButton_Click(sendConfigButton, null);
                testModeIncTimer.Stop();

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;

            }
        }

        /// <summary>
        /// Starts the walk through modeACodesTwoOnesTenZero: entry 0 is applied at once and
        /// testModeIndex is set to 1, so testModeTick continues from the second entry. The table
        /// must hold at least one entry.
        /// </summary>
        private void testModeAZeroCodes_CheckedChanged(object sender, EventArgs e)
        {

            if (testModeAZeroCodes.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();
                // get the current count (as a baseline)
                if (gdl90OwnshipClass != null)
                {
                    lastIntCount = gdl90OwnshipClass.modeAIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }

                testModeIndex = 1;
                gdl90PlusSquawk.SetValueTS(PingTestRef.modeACodesTwoOnesTenZero[0]);

                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;
            }
            else
            {
                testModeIncTimer.Stop();

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;
            }

        }

        /// <summary>
        /// Mirror of the zero-codes handler, walking modeACodesTwoZerosTenOnes instead.
        /// </summary>
        private void testModeAOnesCodes_CheckedChanged(object sender, EventArgs e)
        {
            if (testModeAOnesCodes.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();
                // get the current count (as a baseline)
                if (gdl90OwnshipClass != null)
                {
                    lastIntCount = gdl90OwnshipClass.modeAIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }

                testModeIndex = 1;
                gdl90PlusSquawk.SetValueTS(PingTestRef.modeACodesTwoZerosTenOnes[0]);

                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;
            }
            else
            {
                testModeIncTimer.Stop();

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;
            }

        }

        private void testModeCTable_CheckedChanged(object sender, EventArgs e)
        {
			// set up the gdl90PlusBaroAlt with something to start, and then set the test timer running
            if (testModeCTable.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();
                // get the current count (as a baseline)

                if (gdl90OwnshipClass != null)
                {
                    // Mode C table steps count modeCIntTotal, matching the total testModeTick
                    // reads for testModeCTable.
                    lastIntCount = gdl90OwnshipClass.modeCIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }

                testModeIndex = 1;
                gdl90PlusBaroAlt.SetValueTS(PingTestRef.modeCAltTable[0]);

                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;
            }
            else
            {
                testModeIncTimer.Stop();

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;
            }
        }

        private void testModeDisableBaro_CheckedChanged(object sender, EventArgs e)
        {
            // Sends test mode 2 while checked and 0 when cleared. It starts no timer, so
            // testModeTick plays no part here.
            if (testModeDisableBaro.Checked == true)
            {
                testModeEntryBox.SetValueTS(2);
                sendConfigButton_Click(sendConfigButton, null);

                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testICAOIncEnable.Enabled = false;
                testICAOTimeEnable.Enabled = false;

            }
            else
            {
                testModeEntryBox.SetValueTS(0);
                sendConfigButton_Click(sendConfigButton, null);

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOIncEnable.Enabled = true;
                testICAOTimeEnable.Enabled = true;
            }

        }

        private void testICAOIncEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Starts the pulse-driven ICAO address walk, with the baseline taken from
            // modeSIntTotal to match testModeTick. The config send at the end pushes the address
            // currently in the text box before any shifting happens.
            if (testICAOIncEnable.Checked == true)
            {
                if (testModeIncTimer == null)
                {
                    testModeIncTimer = new System.Timers.Timer(10);  // 10 ms default
                    testModeIncTimer.Elapsed += new System.Timers.ElapsedEventHandler(testModeTick);
                }
                testModeIncTimer.AutoReset = true;
                testModeIncTimer.Start();

                // get the current count (as a baseline)
                if (gdl90OwnshipClass != null)
                {
                    lastIntCount = gdl90OwnshipClass.modeSIntTotal;
                }
                else
                {
                    lastIntCount = 0;
                }
                gdl90PlusSquawk.SetValueTS(1);

                testModeAIncEnable.Enabled = false;
                testModeCIncEnable.Enabled = false;
                testModeAZeroCodes.Enabled = false;
                testModeAOnesCodes.Enabled = false;
                testModeCTable.Enabled = false;
                testModeDisableBaro.Enabled = false;
                testICAOTimeEnable.Enabled = false;

                sendConfigButton_Click(sendConfigButton, null);
            }
            else
            {
                testModeIncTimer.Stop();

                testModeAIncEnable.Enabled = true;
                testModeCIncEnable.Enabled = true;
                testModeAZeroCodes.Enabled = true;
                testModeAOnesCodes.Enabled = true;
                testModeCTable.Enabled = true;
                testModeDisableBaro.Enabled = true;
                testICAOTimeEnable.Enabled = true;
                testICAOIncEnable.Enabled = true;
            }


        }

        /// <summary>
        /// Maps a NACp code to an HFOM value inside that code's band in
        /// HFOMNumericBox_ValueChanged, so the reverse handler sets NACp back to the same code.
        /// NumericUpDown raises ValueChanged only when the value changes, so the pair stops after
        /// one round trip. For example, 6 gives 555, which is below 555.6 and at least 185.2, so it
        /// maps back to 6.
        /// </summary>
        private void NACPNumericBox_ValueChanged(object sender, EventArgs e)
        {
            if ( NACPNumericBox.Value == 0)
            {
                HFOMNumericBox.Value = 18520;
            }
            else if (NACPNumericBox.Value == 1)
            {
                HFOMNumericBox.Value = 18500;
            }
            else if (NACPNumericBox.Value == 2)
            {
                HFOMNumericBox.Value = 7400;
            }
            else if (NACPNumericBox.Value == 3)
            {
                HFOMNumericBox.Value = 3700;
            }
            else if (NACPNumericBox.Value == 4)
            {
                HFOMNumericBox.Value = 1850;
            }
            else if (NACPNumericBox.Value == 5)
            {
                HFOMNumericBox.Value = 925;
            }
            else if (NACPNumericBox.Value == 6)
            {
                HFOMNumericBox.Value = 555;
            }
            else if (NACPNumericBox.Value == 7)
            {
                HFOMNumericBox.Value = 185;
            }
            else if (NACPNumericBox.Value == 8)
            {
                HFOMNumericBox.Value = 92;
            }
            else if (NACPNumericBox.Value == 9)
            {
                HFOMNumericBox.Value = 29;
            }
            else if (NACPNumericBox.Value == 10)
            {
                HFOMNumericBox.Value = 9;
            }
            else if (NACPNumericBox.Value == 11)
            {
                HFOMNumericBox.Value = 2;
            }
            else
            {
                HFOMNumericBox.Value = 0;
            }
        }

        private void HFOMNumericBox_ValueChanged(object sender, EventArgs e)
        {

            // Picks the NACp code by comparing from the largest bound down, and the first bound
            // met wins. For example, 1000 fails 1852 but meets 926, giving 4. The fractional
            // bounds are double divisions cast to decimal, so 5556/10.0 gives 555.6.
            if (HFOMNumericBox.Value >= 18520)
            {
                NACPNumericBox.Value = 0;   // unknown
            }
            else if (HFOMNumericBox.Value >= 7408)
            {
                NACPNumericBox.Value = 1;
            }
            else if (HFOMNumericBox.Value >= 3704)
            {
                NACPNumericBox.Value = 2;
            }
            else if (HFOMNumericBox.Value >= 1852)
            {
                NACPNumericBox.Value = 3;
            }
            else if (HFOMNumericBox.Value >= 926)
            {
                NACPNumericBox.Value = 4;
            }
            else if (HFOMNumericBox.Value >= (decimal)(5556/10.0))
            {
                NACPNumericBox.Value = 5;
            }
            else if (HFOMNumericBox.Value >= (decimal)(1852 / 10.0))
            {
                NACPNumericBox.Value = 6;
            }
            else if (HFOMNumericBox.Value >= (decimal)(926 / 10.0))
            {
                NACPNumericBox.Value = 7;
            }
            else if (HFOMNumericBox.Value >= 30 )
            {
                NACPNumericBox.Value = 8;
            }
            else if (HFOMNumericBox.Value >= 10 )
            {
                NACPNumericBox.Value = 9;
            }
            else if (HFOMNumericBox.Value >= 3 )
            {
                NACPNumericBox.Value = 10;
            }
            else
            {
                NACPNumericBox.Value = 11;
            }
        }


        private void NICNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // Same pairing as NACp and HFOM, applied to NIC and HPL. For example, 5 gives 1851,
            // which is under 1852 and at least 1111.2, so it maps back to 5. Codes above 11 give
            // 0, which maps to 11, which gives 7; since 7 is below 7.5, they settle at NIC 11 with
            // HPL 7.
            if (NICNumericBox.Value == 0)
            {
                HPLNumericBox.Value = 37050;
            }
            else if (NICNumericBox.Value == 1)
            {
                HPLNumericBox.Value = 37030;
            }
            else if (NICNumericBox.Value == 2)
            {
                HPLNumericBox.Value = 14815;
            }
            else if (NICNumericBox.Value == 3)
            {
                HPLNumericBox.Value = 7407;
            }
            else if (NICNumericBox.Value == 4)
            {
                HPLNumericBox.Value = 3703;
            }
            else if (NICNumericBox.Value == 5)
            {
                HPLNumericBox.Value = 1851;
            }
            else if (NICNumericBox.Value == 6)
            {
                HPLNumericBox.Value = 1111;
            }
            else if (NICNumericBox.Value == 7)
            {
                HPLNumericBox.Value = 370;
            }
            else if (NICNumericBox.Value == 8)
            {
                HPLNumericBox.Value = 185;
            }
            else if (NICNumericBox.Value == 9)
            {
                HPLNumericBox.Value = 74;
            }
            else if (NICNumericBox.Value == 10)
            {
                HPLNumericBox.Value = 24;
            }
            else if (NICNumericBox.Value == 11)
            {
                HPLNumericBox.Value = 7;
            }
            else
            {
                HPLNumericBox.Value = 0;
            }
        }


        private void HPLNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // Bounds run from 37040 down to 7.5. Anything under 7.5, including 0, gives NIC 11.
            if (HPLNumericBox.Value >= 37040)
            {
                NICNumericBox.Value = 0;   // unknown
            }
            else if (HPLNumericBox.Value >= 14816)
            {
                NICNumericBox.Value = 1;
            }
            else if (HPLNumericBox.Value >= 7408)
            {
                NICNumericBox.Value = 2;
            }
            else if (HPLNumericBox.Value >= 3704)
            {
                NICNumericBox.Value = 3;
            }
            else if (HPLNumericBox.Value >= 1852)
            {
                NICNumericBox.Value = 4;
            }
            else if (HPLNumericBox.Value >= (decimal)(11112 / 10.0))
            {
                NICNumericBox.Value = 5;
            }
            else if (HPLNumericBox.Value >= (decimal)(3704 / 10.0))
            {
                NICNumericBox.Value = 6;
            }
            else if (HPLNumericBox.Value >= (decimal)(1852 / 10.0))
            {
                NICNumericBox.Value = 7;
            }
            else if (HPLNumericBox.Value >= 75)
            {
                NICNumericBox.Value = 8;
            }
            else if (HPLNumericBox.Value >= 25)
            {
                NICNumericBox.Value = 9;
            }
            else if (HPLNumericBox.Value >= (decimal)(75 / 10.0) )
            {
                NICNumericBox.Value = 10;
            }
            else
            {
                NICNumericBox.Value = 11;
            }
        }

        private void NACvNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // Only codes 0 to 4 are handled; a larger code leaves VELFOMNumericBox as it was. Each
            // value sits inside its code's band in the reverse handler: 2.9 is below 3.0 and at
            // least 1.0, so it gives 2.
            if (NACvNumericBox.Value == 0)
            {
                VELFOMNumericBox.Value = 11;
            }
            else if (NACvNumericBox.Value == 1)
            {
                VELFOMNumericBox.Value = (decimal)9.9;
            }
            else if (NACvNumericBox.Value == 2)
            {
                VELFOMNumericBox.Value = (decimal)2.9;
            }
            else if (NACvNumericBox.Value == 3)
            {
                VELFOMNumericBox.Value = (decimal)0.9;
            }
            else if (NACvNumericBox.Value == 4)
            {
                VELFOMNumericBox.Value = (decimal)0.2;
            }
        }


        private void VELFOMNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // The bounds are decimal literals, so the comparisons are exact. For example, 0.25
            // falls below 0.3 and gives code 4.
            if (VELFOMNumericBox.Value >= 10.0M)
            {
                NACvNumericBox.Value = 0;   // unknown
            }
            else if (VELFOMNumericBox.Value >= 3.0M)
            {
                NACvNumericBox.Value = 1;
            }
            else if (VELFOMNumericBox.Value >= 1.0M)
            {
                NACvNumericBox.Value = 2;
            }
            else if (VELFOMNumericBox.Value >= 0.3M)
            {
                NACvNumericBox.Value = 3;
            }
            else
            {
                NACvNumericBox.Value = 4;
            }
        }


    private void GVANumericBox_ValueChanged(object sender, EventArgs e)
        {
            // Code 3 gives 44, which the reverse handler maps to 2; 2 then gives 45, which maps
            // back to 2 unchanged. Selecting 3 therefore settles at GVA 2 with VFOM 45. Codes
            // above 3 leave VFOM as it was.
            if (GVANumericBox.Value == 0)
            {
                VFOMNumericBox.Value = 151;
            }
            else if (GVANumericBox.Value == 1)
            {
                VFOMNumericBox.Value = 150;
            }
            else if (GVANumericBox.Value == 2)
            {
                VFOMNumericBox.Value = 45;
            }
            else if (GVANumericBox.Value == 3)
            {
                VFOMNumericBox.Value = 44;
            }
        }


        private void VFOMNumericBox_ValueChanged(object sender, EventArgs e)
        {
            // The comparisons are strict, so exactly 150 gives 1 and exactly 45 gives 2. No branch
            // yields 3.
            if (VFOMNumericBox.Value > 150)
            {
                GVANumericBox.Value = 0;   // unknown
            }
            else if (VFOMNumericBox.Value > 45)
            {
                GVANumericBox.Value = 1;
            }
            else
            {
                GVANumericBox.Value = 2;
            }

        }

        private void LogGdlMessages_CheckedChanged(object sender, EventArgs e)
        {
            // Checking opens a new writer in gdl90MsgWriter. Unchecking closes it and clears the
            // field, which relies on a writer having been opened by an earlier check.
            if(logGdlMessages.Checked == true)
            {
                // create a file name
                string gdlMsgLogName;
                // When PING20XS_LOG_DIR is set, the file goes in that directory; otherwise the
                // relative name lands in the process's current directory. The hh and tt specifiers
                // give a 12-hour hour plus AM or PM.
                string myLogDir = System.Environment.GetEnvironmentVariable("PING20XS_LOG_DIR");
                if(myLogDir != null)
                {
                    gdlMsgLogName = Path.Combine(myLogDir, string.Format("GdlMsgLog-{0:yyyy-MM-dd_hh-mm-ss-tt}.log", DateTime.Now));
                }
                else
                {
                    gdlMsgLogName = string.Format("GdlMsgLog-{0:yyyy-MM-dd_hh-mm-ss-tt}.log", DateTime.Now);
                }
                // StreamWriter overwrites an existing file of the same name, and two checks within
                // the same second produce the same name.
                gdl90MsgWriter = new StreamWriter(gdlMsgLogName);

            }
            else
            {
                gdl90MsgWriter.Close();
                gdl90MsgWriter = null;
            }
        }

        private void GdlToWireshark_CheckedChanged(object sender, EventArgs e)
        {
            // Creates the sender once and disables the box, so it cannot be cleared and no second
            // sender is made. There is no branch for unchecking.
            if (gdlToWireshark.Checked == true)
            {
                wiresharkSender = new Wireshark.WiresharkSender("ping200X", 1);
                gdlToWireshark.Enabled = false;

            }
        }

        private void GetIdentification_Click(object sender, EventArgs e)
        {
            // Does nothing when gdl90Plus is null.
            gdl90Plus?.gdl90TxIdentificationRequest();
        }

        private void TestInhibitAquisitionSquitterEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Sends TMID_INHIBIT_AS with 1 when checked and 0 when cleared, and sends nothing when
            // gdl90Plus is null.
            if (testInhibitAquisitionSquitterEnable.Checked == true)
            {
                gdl90Plus?.gdl90TxPelvivelOemMops(GDL90Consts.TMID_INHIBIT_AS, 1);
            }
            else
            {
                gdl90Plus?.gdl90TxPelvivelOemMops(GDL90Consts.TMID_INHIBIT_AS, 0);
            }
        }

        private void connectionTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item text must match exactly; any other item leaves the connection mode as it
            // was.
            var theText = (string)connectionTypeComboBox.SelectedItem;

            if (theText == "Serial")
            {
                setConnectionTypeMode(CONNECTION_TYPE_MODE.SERIAL);
            }
            else if(theText == "Network")
            {
                setConnectionTypeMode(CONNECTION_TYPE_MODE.NETWORK);
            }
        }

        private void SendProvisioningButton_Click(object sender, EventArgs e)
        {
            // Provisioning is sent only in the UCP and UCP_HD protocol modes with a non-null
            // gdl90Plus; otherwise the click does nothing.
            if(protocolMode == PROTOCOL_MODE.UCP || protocolMode == PROTOCOL_MODE.UCP_HD)
            {
                if (gdl90Plus != null)
                {
                    // If the hardware id cannot be looked up, for example with no selection so
                    // SelectedIndex is -1, the catch falls back to NOT_PROVIDED_UINT16. The
                    // lookups below have no fallback, so their combo boxes need a selection.
                    try
                    {
                        gdl90Plus.sendProvisioningData.hwId = transponderSetupHwIdDefn[hwIdSetupComboBox.SelectedIndex];
                    }
                    catch(Exception)
                    {
                        gdl90Plus.sendProvisioningData.hwId = NOT_PROVIDED_UINT16;
                    }
                    // Each combo box index selects from its definition table, so box items and
                    // table entries must stay in the same order.
                    gdl90Plus.sendProvisioningData.comOneRate = transponderSetupBaudRateDefn[comOneRateSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comOneData = transponderSetupDataFormatDefn[comOneDataSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comOnePhysical = transponderSetupPhysicalDefn[comOnePhyicalSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comOneInProtocol = updateProtocolFieldInMessage(comOneInProtocolValueCheckboxes);
                    gdl90Plus.sendProvisioningData.comOneOutProtocol = updateProtocolFieldInMessage(comOneOutProtocolValueCheckboxes);
                    gdl90Plus.sendProvisioningData.comTwoRate = transponderSetupBaudRateDefn[comTwoRateSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comTwoData = transponderSetupDataFormatDefn[comTwoDataSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comTwoPhysical = transponderSetupPhysicalDefn[comTwoPhyicalSetupComboBox.SelectedIndex];
                    gdl90Plus.sendProvisioningData.comTwoInProtocol = updateProtocolFieldInMessage(comTwoInProtocolValueCheckboxes);
                    gdl90Plus.sendProvisioningData.comTwoOutProtocol = updateProtocolFieldInMessage(comTwoOutProtocolValueCheckboxes);
                    gdl90Plus.sendProvisioningData.baroTrimLow = updateTrimFieldInMessage(baroTrimLowNotProvided, baroTrimLowNumericUpDown);
                    gdl90Plus.sendProvisioningData.baroTrimHigh = updateTrimFieldInMessage(baroTrimHighNotProvided, baroTrimHighNumericUpDown);

                    // make sure we refresh our provisioning data
                    gdl90OwnshipClass.receiverProvisioningData.dataValid = false;
                    // Clearing dataValid and provisioningTabInited before transmitting marks the
                    // held provisioning data and the tab as stale. gdl90OwnshipClass must be
                    // non-null at this point, since only gdl90Plus is checked above.
                    provisioningTabInited = false;
                    gdl90Plus.gdl90TxProvisioning();
                }
            }
        }

        /// <summary>
        /// Treats the last element as the N/A box: every earlier non-null box is cleared and the
        /// last one is checked. c must hold at least one element, because c[c.Length - 1] is read
        /// unconditionally.
        /// </summary>
        private void setNotApplicableProtocolCheckbox(CheckBox[] c)
        {
            // uncheck all checkbox values in 'c' except the N/A
            for (int j = 0; j < (c.Length-1); j++)
            {
                if (c[j] != null)
                {
                    c[j].Checked = false;
                }
            }
            if (c[c.Length - 1] != null)
            {
                c[c.Length - 1].Checked = true;
            }
        }

        /* the following routines are not required to actually send these
         * setup items; the message has the mask bits set to allow them to
         * be eaten if the hardware doesn't support them, but they are
         * helpful for a design engineer to make sure their hardware will
         * have the other channels and protocl set up correctly initially.
         * */
        private void HwIdSetupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when a hardware id other than NOT_PROVIDED_UINT16 is selected. For each
            // COM setting it selects the entry whose definition is NOT_PROVIDED_BYTE.
            // Array.IndexOf returns -1 when there is none, and -1 passes the bound check and
            // clears the combo box selection.
            if(hwIdSetupComboBox.SelectedIndex > -1 && 
                 transponderSetupHwIdDefn[hwIdSetupComboBox.SelectedIndex] != NOT_PROVIDED_UINT16)
            {
                // init UAT rates
                int ind = Array.IndexOf(transponderSetupBaudRateDefn, NOT_PROVIDED_BYTE);
                if( ind <= transponderSetupBaudRateStrings.Length && ind <= comOneRateSetupComboBox.Items.Count)
                {
                    comOneRateSetupComboBox.SelectedIndex = ind;
                }
                ind = Array.IndexOf(transponderSetupDataFormatDefn, NOT_PROVIDED_BYTE);
                if (ind <= transponderSetupDataFormatStrings.Length && ind <= comOneDataSetupComboBox.Items.Count)
                {
                    comOneDataSetupComboBox.SelectedIndex = ind;
                }
                ind = Array.IndexOf(transponderSetupPhysicalDefn, NOT_PROVIDED_BYTE);
                if (ind <= transponderSetupPhysicalStrings.Length && ind <= comOnePhyicalSetupComboBox.Items.Count)
                {
                    comOnePhyicalSetupComboBox.SelectedIndex = ind;
                }
                setNotApplicableProtocolCheckbox(comOneInProtocolValueCheckboxes);
                setNotApplicableProtocolCheckbox(comOneOutProtocolValueCheckboxes);

                // init serial rates
                ind = Array.IndexOf(transponderSetupBaudRateDefn, NOT_PROVIDED_BYTE);
                // COM two repeats the same searches, so it gets the same not-provided indexes as
                // COM one.
                if (ind <= transponderSetupBaudRateStrings.Length && ind <= comTwoRateSetupComboBox.Items.Count)
                {
                    comTwoRateSetupComboBox.SelectedIndex = ind;
                }
                ind = Array.IndexOf(transponderSetupDataFormatDefn, NOT_PROVIDED_BYTE);
                if (ind <= transponderSetupDataFormatStrings.Length && ind <= comTwoDataSetupComboBox.Items.Count)
                {
                    comTwoDataSetupComboBox.SelectedIndex = ind;
                }
                ind = Array.IndexOf(transponderSetupPhysicalDefn, NOT_PROVIDED_BYTE);
                if (ind <= transponderSetupPhysicalStrings.Length && ind <= comTwoPhyicalSetupComboBox.Items.Count)
                {
                    comTwoPhyicalSetupComboBox.SelectedIndex = ind;
                }
                setNotApplicableProtocolCheckbox(comTwoInProtocolValueCheckboxes);
                setNotApplicableProtocolCheckbox(comTwoOutProtocolValueCheckboxes);

                // turn off the baro trim boxes by default
                baroTrimLowNumericUpDown.Enabled = false;
                // Both trim values are switched to not provided, so the next provisioning send
                // passes checked not-provided boxes to updateTrimFieldInMessage.
                baroTrimLowNotProvided.Checked = true;
                baroTrimHighNumericUpDown.Enabled = false;
                baroTrimHighNotProvided.Checked = true;
                // we do not turn off the uat in and out check boxes. These indicate whether the software supports it.

            }
        }
    }
}
