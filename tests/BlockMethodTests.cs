/*
 * Runs the resource, display, diagnostic, download and identity DD methods through Driver and
 * checks the simulated transmitter's values, the driver's own values, and its output and errors.
 * The strings given to Driver serve as the operator's answers to the method's prompts, and "abort"
 * aborts at that prompt. Device.Values holds only seeded or written parameters, because the
 * transmitter answers other reads with defaults, so a missing key shows that nothing was sent. An
 * aborted method throws "Method Aborted !!!" and leaves one error: "abort DD-Method", then the
 * method's dotted upper-case name, then its message.
 */
using System;
using Types;
using Xunit;

public class BlockMethodTests
{
    const string Restart = "__resource_block_2_0_METHOD3_method_restart_cil_method_definition_attr";
    const string HardwareLock = "__resource_block_2_0_METHOD5_CheckHardwareLock_cil_method_definition_attr";
    const string QuickSetup = "display_transducer_0_METHOD3_method_disp_trans_quick_setup_cil_method_definition_attr";
    const string SetOutOfService = "__DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr";
    const string IdentCheck = "__DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr";
    /// <summary>
    /// Handling attribute of an analog input scale parameter. Starting it returns the handling
    /// text, "read-only" or "read-write", so the tests start it to see what the rules made of the
    /// download and write-lock flags.
    /// </summary>
    const string Decimal = "__analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr";

    /// <summary>
    /// Each row gives the chosen restart kind, the confirmation answer, and the value expected in
    /// RESTART, where 0 means nothing is written. Answer "2" declines, so the key stays absent.
    /// Choice 7 is written as 6, so the sent value is not always the chosen number.
    /// </summary>
    [Theory]
    [InlineData("4", "1", 4)]
    [InlineData("4", "2", 0)]
    [InlineData("7", "1", 6)]
    public void TheChosenRestartIsSentOnlyWhenTheOperatorConfirms(string kind, string answer, int sent)
    {
        Driver driver = new Driver(kind, answer);
        driver.Start(Restart);
        // Presence of the key, not its value, proves the write, because an unwritten parameter
        // still reads back a default.
        Assert.Equal(sent != 0, driver.Device.Values.ContainsKey(Driver.Param("__resource_block_2_0_PARAM16_RESTART")));
        if (sent != 0)
            Assert.Equal(sent, driver.InDevice("__resource_block_2_0_PARAM16_RESTART"));
    }

    [Fact]
    public void TheSimulationFlagIsTheSimulateBitOfTheBlockError()
    {
        Driver driver = new Driver();
        // 0x09 sets bits 0 and 3. The method keeps only the simulate bit, so 0x09 gives 8 and bit
        // 0 is dropped.
        driver.DeviceHolds("__resource_block_2_0_PARAM6_BLOCK_ERR", 0x09);
        driver.Start("__resource_block_2_0_METHOD4_get_Simulation_from_BlockError_cil_method_definition_attr");
        Assert.Equal(8, driver.Get("__resource_block_2_0_LOCAL1_SIMULATION"));
    }

    [Fact]
    public void TheHardwareLockCheckPassesOnlyWhenTheWriteLockIsOne()
    {
        Driver driver = new Driver();
        // With the write lock at its starting value, the check passes and logs no error.
        driver.Start(HardwareLock);
        Assert.Empty(driver.Errors);

        // A lock value of 2 makes the same check abort with the hardware-lock message.
        driver.Set("__resource_block_2_0_PARAM34_WRITE_LOCK", 2);
        Assert.Equal("Method Aborted !!!", Assert.Throws<Exception>(() => driver.Start(HardwareLock)).Message);
        Assert.Equal("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.CHECKHARDWARELOCK:  Hardwarelock is active. Parameters can't be written.", Assert.Single(driver.Errors));
    }

    [Fact]
    public void TheDisplayQuickSetupWithTwoChannelsPutsBothChannelsInTheDevice()
    {
        // Among these answers are the alternating time 10 and, per channel, a source and a text: 3
        // and T1, then 5 and T2. The assertions below read each of them back from the device.
        Driver driver = new Driver("", "1", "", "2", "10",
            "3", "T1", "", "", "",
            "5", "T2", "", "", "",
            "1", "1", "", "");
        // Seeded as 7 so that the later 0 shows the two-channel setup wrote source 3 itself.
        driver.DeviceHolds("display_transducer_0_PARAM28_DISP_SOURCE_3", 7);
        driver.Start(QuickSetup);
        Assert.Equal(10, driver.InDevice("display_transducer_0_PARAM14_DISP_ALTERNATING_TIME"));
        Assert.Equal(3, driver.InDevice("display_transducer_0_PARAM16_DISP_SOURCE_1"));
        Assert.Equal("T1", driver.Device.Values[Driver.Param("display_transducer_0_PARAM17_DISP_VALUE_1_TEXT")]);
        Assert.Equal(5, driver.InDevice("display_transducer_0_PARAM22_DISP_SOURCE_2"));
        Assert.Equal("T2", driver.Device.Values[Driver.Param("display_transducer_0_PARAM23_DISP_VALUE_2_TEXT")]);
        Assert.Equal(0, driver.InDevice("display_transducer_0_PARAM28_DISP_SOURCE_3"));
        // The block's actual mode reads 0x08, auto, once the setup has finished.
        Assert.Equal(0x08, driver.InDevice("display_transducer_0_PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Contains("Method successfully completed!", driver.Output.ToString());
    }

    [Fact]
    public void ChoosingAbortMethodInTheDisplayQuickSetupChangesNoDisplayValue()
    {
        // Answer 7 picks the "Abort method" menu entry, which ends with a message rather than an
        // exception.
        Driver driver = new Driver("", "1", "", "7", "", "1", "");
        driver.Start(QuickSetup);
        Assert.Contains("7) Abort method", driver.Output.ToString());
        Assert.Contains("Method aborted! No data within the device was modified.", driver.Output.ToString());
        // No display parameter was written, and the block is still reported in auto.
        Assert.DoesNotContain(driver.Device.Values.Keys, p => p.ToString().Contains("_DISP_"));
        Assert.Equal(0x08, driver.InDevice("display_transducer_0_PARAM5_MODE_BLK2_ACTUAL"));
    }

    [Fact]
    public void AbortingAtADialogPutsBackWhatTheMethodStagedAndSendsNothing()
    {
        // "abort" at the sixth prompt ends the method after earlier answers have been given.
        Driver driver = new Driver("", "1", "", "1", "3", "abort");
        driver.DeviceHolds("display_transducer_0_PARAM28_DISP_SOURCE_3", 7);
        Assert.Equal("Method Aborted !!!", Assert.Throws<Exception>(() => driver.Start(QuickSetup)).Message);
        Assert.StartsWith("abort DD-Method DISPLAY_TRANSDUCER.0.METHOD.METHOD_DISP_TRANS_QUICK_SETUP:  ", Assert.Single(driver.Errors));
        // Nothing staged reaches the device. The driver's values return to what they were before
        // the method first changed them, so source 1 is 0 again and source 3 is still 7.
        Assert.DoesNotContain(driver.Device.Values.Keys, p => p.ToString().Contains("_DISP_SOURCE_1"));
        Assert.Equal(7, driver.InDevice("display_transducer_0_PARAM28_DISP_SOURCE_3"));
        Assert.Equal(0, driver.Get("display_transducer_0_PARAM16_DISP_SOURCE_1"));
        Assert.Equal(7, driver.Get("display_transducer_0_PARAM28_DISP_SOURCE_3"));
    }

    [Fact]
    public void TheSensorDriftWizardPutsTheMonitoringSettingsInTheDevice()
    {
        // These answers set drift monitoring on, mode 1 and alert value 5, as the three assertions
        // read back from the device.
        Driver driver = new Driver("", "1", "2", "5", "1", "");
        driver.Start("adv_diag_transducer_0_METHOD3_method_sensor_drift_cil_method_definition_attr");
        Assert.Equal(1, driver.InDevice("adv_diag_transducer_0_PARAM15_SENSOR_DRIFT_MONITORING"));
        Assert.Equal(1, driver.InDevice("adv_diag_transducer_0_PARAM16_SENSOR_DRIFT_MODE"));
        Assert.Equal(5, driver.InDevice("adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE"));
    }

    [Fact]
    public void TheDownloadFlagsReachTheRulesAndTheDataset()
    {
        Driver driver = new Driver();
        // Download active makes the decimal-places handling read-only; download inactive makes it
        // read-write again.
        driver.Start("DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr");
        Assert.Equal("read-only", driver.Start(Decimal));
        driver.Start("DTMObjects_0_METHOD2_SetDownloadInactive_cil_method_definition_attr");
        Assert.Equal("read-write", driver.Start(Decimal));

        // SetUploadReady clears the sensor transducer's online flag, which is set to 1 here
        // beforehand.
        driver.Set("sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE", 1);
        driver.Start("DTMObjects_0_METHOD4_SetUploadReady_cil_method_definition_attr");
        Assert.Equal(0, driver.Get("sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE"));
    }

    [Fact]
    public void DownloadSendParametersSendsTheDatasetsNonZeroValuesOfTheFlaggedBlocksOnlyDuringADownload()
    {
        const string SendParameters = "DTMObjects_0_METHOD3_DownloadSendParameters_cil_method_definition_attr";
        const string AlertKey = "__analog_input_block_0_PARAM4_ALERT_KEY";
        const eOnOfflineIdx Offline = eOnOfflineIdx.Offline;
        Driver driver = new Driver();
        // Only analog input block 0 is flagged as instantiated. Block 1 also has a non-zero
        // dataset value, but it must not be sent.
        driver.Set("__analog_input_block_0_LOCAL0__DDC_IsInstantiate", 1);
        driver.Set(AlertKey, 7, Offline);
        driver.Set("__analog_input_block_0_PARAM16_L_TYPE", 1, Offline);
        driver.Set("__analog_input_block_1_PARAM4_ALERT_KEY", 9, Offline);
        // Outside a download the method sends nothing, so the driver's online alert key stays 0.
        driver.Start(SendParameters, Offline);
        Assert.Equal(0, driver.Get(AlertKey));

        driver.Start("DTMObjects_0_METHOD1_SetDownloadActive_cil_method_definition_attr");
        // During a download, block 0's non-zero dataset values go out: alert key 7 and L_TYPE 1.
        // CHANNEL, left at zero, and all of block 1 stay unsent.
        driver.Start(SendParameters, Offline);
        Assert.Equal(7, driver.Get(AlertKey));
        Assert.Equal(1, driver.InDevice("__analog_input_block_0_PARAM16_L_TYPE"));
        Assert.False(driver.Device.Values.ContainsKey(Driver.Param("__analog_input_block_1_PARAM4_ALERT_KEY")));
        Assert.False(driver.Device.Values.ContainsKey(Driver.Param("__analog_input_block_0_PARAM15_CHANNEL")));
    }

    [Fact]
    public void DownloadSetOutOfServiceTakesTheFlaggedBlocksOutOfServiceAndKeepsTheirTargetUnsent()
    {
        Driver driver = new Driver();
        // Only sensor transducer 1 is flagged, so sensor transducer 2 keeps its auto mode, 0x08.
        driver.Set("sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate", 1);
        driver.Start(SetOutOfService);
        // The transmitter copies a written TARGET to ACTUAL, so 0x80 here shows out of service was
        // written. The driver's own TARGET still reads 0x08.
        Assert.Equal(0x80, driver.InDevice("sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Equal(0x08, driver.Get("sensor_transducer_1_0_PARAM5_MODE_BLK1_TARGET"));
        Assert.Equal(0x08, driver.InDevice("sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Empty(driver.Errors);
    }

    [Fact]
    public void DownloadSetOutOfServiceFailsWhenABlockDoesNotFollow()
    {
        Driver driver = new Driver();
        // The transmitter no longer copies TARGET to ACTUAL, so the block stays in auto and the
        // method aborts. The message names the block by the BLOCK_TAG seeded here.
        driver.Device.ModeFollowsTarget = false;
        driver.DeviceHolds("sensor_transducer_1_0_CHAR0_sens1_trans1_BLOCK_TAG", "TT-101");
        driver.Set("sensor_transducer_1_0_LOCAL0__DDC_IsInstantiate", 1);
        Assert.Equal("Method Aborted !!!", Assert.Throws<Exception>(() => driver.Start(SetOutOfService)).Message);
        Assert.Equal("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  Block \"TT-101\" (parBlock parInstance) can not be set to OOS.", Assert.Single(driver.Errors));
    }

    /// <summary>
    /// Each row gives the device type, the GetODResult set before the check, the expected
    /// IdentCheckResult and the output. 0x1002 is the type the transmitter starts with, so the
    /// check gives 1 and prints nothing. 0x1003 gives 3, "Device type does not match". A
    /// GetODResult of 6 makes the result 6, "Identity check ignored", despite the mismatch.
    /// </summary>
    [Theory]
    [InlineData(0x1002, 0, 1, "")]
    [InlineData(0x1003, 0, 3, "Error: Device type does not match")]
    [InlineData(0x1003, 6, 6, "Error: Identity check ignored")]
    public void TheIdentityCheckComparesTheDeviceWithTheDD(int deviceType, int getODResult, int result, string message)
    {
        Driver driver = new Driver();
        driver.DeviceHolds("__resource_block_2_0_PARAM11_DEV_TYPE", deviceType);
        driver.Set("__DDC_addons_0_LOCAL38___DDC__GetODResult", getODResult);
        driver.Start(IdentCheck);
        Assert.Equal(result, driver.Get("__DDC_addons_0_LOCAL37___DDC__IdentCheckResult"));
        Assert.Equal(message, driver.Output.ToString().Trim());
    }
}
