/*
 * Runs each block's set-to-OOS and set-to-auto DD methods through Driver and checks the
 * transmitter's actual mode, the method's output and its errors. 0x80 is out of service and 0x08
 * is auto. While ModeFollowsTarget is true, the transmitter copies a written MODE_BLK1_TARGET to
 * MODE_BLK2_ACTUAL, which is how a successful change shows up. A missing TARGET key in
 * Device.Values means the method never wrote the target.
 */
using System;
using Types;
using Xunit;

public class BlockModeTests
{
    const string ResourceOos = "__resource_block_2_0_METHOD1_method_set_to_oos_cil_method_definition_attr";
    const string ResourceAuto = "__resource_block_2_0_METHOD2_method_set_to_auto_cil_method_definition_attr";
    const string ResourceTarget = "__resource_block_2_0_PARAM5_MODE_BLK1_TARGET";
    const string ResourceActual = "__resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL";

    [Theory]
    [InlineData("__resource_block_2_0")]
    [InlineData("sensor_transducer_1_0")]
    [InlineData("sensor_transducer_2_0")]
    [InlineData("display_transducer_0")]
    [InlineData("adv_diag_transducer_0")]
    [InlineData("__analog_input_block_0")]
    [InlineData("__analog_input_block_1")]
    [InlineData("__analog_input_block_2")]
    [InlineData("__analog_input_block_3")]
    [InlineData("__analog_input_block_4")]
    [InlineData("__analog_input_block_5")]
    [InlineData("__input_selector_0")]
    [InlineData("__proportional_integral_derivative_block_0")]
    public void SetToOosThenToAutoChangesTheBlockModeInTheDevice(string block)
    {
        // Four empty answers cover the prompts of both methods, which run one after the other on
        // one driver.
        Driver driver = new Driver("", "", "", "");
        driver.Start(block + "_METHOD1_method_set_to_oos_cil_method_definition_attr");
        Assert.Equal(0x80, driver.InDevice(block + "_PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Contains("Completed:\r\n        Block is set to out of service mode.", driver.Output.ToString());

        driver.Start(block + "_METHOD2_method_set_to_auto_cil_method_definition_attr");
        Assert.Equal(0x08, driver.InDevice(block + "_PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Contains("Completed:\r\n        Block is set to auto mode.", driver.Output.ToString());
        Assert.Empty(driver.Errors);
    }

    [Theory]
    [InlineData(ResourceOos, 0x80, "Block was already in out of service mode.")]
    [InlineData(ResourceAuto, 0x08, "Block was already in auto mode.")]
    public void ABlockAlreadyInTheWantedModeIsLeftAlone(string method, int actual, string message)
    {
        Driver driver = new Driver("", "");
        // Seeding the wanted mode makes the method stop after its check without writing the
        // target.
        driver.DeviceHolds(ResourceActual, actual);
        driver.Start(method);
        Assert.Contains(message, driver.Output.ToString());
        Assert.False(driver.Device.Values.ContainsKey(Driver.Param(ResourceTarget)));
    }

    [Theory]
    [InlineData("sensor_transducer_2_0_METHOD1_method_set_to_oos", "sensor_transducer_2_0", 0x80, 0x08, "Block is set to out of service mode.")]
    [InlineData("__resource_block_2_0_METHOD2_method_set_to_auto", "__resource_block_2_0", 0x08, 0x80, "Block is set to auto mode.")]
    public void TheModeIsReadFromTheDeviceNotTakenFromTheDriversLastValue(string method, string block, int held, int inDevice, string message)
    {
        Driver driver = new Driver("", "");
        // Get makes the driver read the held mode. The next line then changes the transmitter
        // directly, so driver and device disagree when the method starts.
        driver.DeviceHolds(block + "_PARAM5_MODE_BLK2_ACTUAL", held);
        driver.Get(block + "_PARAM5_MODE_BLK2_ACTUAL");
        driver.Device.Values[Driver.Param(block + "_PARAM5_MODE_BLK2_ACTUAL")] = inDevice;
        driver.Start(method + "_cil_method_definition_attr");
        Assert.Contains(message, driver.Output.ToString());
        Assert.Equal(held, driver.InDevice(block + "_PARAM5_MODE_BLK2_ACTUAL"));
    }

    [Fact]
    public void ABlockThatDoesNotFollowIsReportedAfterFifteenPolls()
    {
        Driver driver = new Driver("", "");
        // With ACTUAL no longer following, polling never sees out of service. The method prints
        // "Checking device..." fifteen times, so splitting the output on that text gives 16 parts.
        // The target 0x80 is left in the device while ACTUAL stays 0x08.
        driver.Device.ModeFollowsTarget = false;
        driver.Start(ResourceOos);
        Assert.Equal(15, driver.Output.ToString().Split(new[] { "Checking device..." }, StringSplitOptions.None).Length - 1);
        Assert.Contains("Error:\r\n        Block does not change to out of service mode.", driver.Output.ToString());
        Assert.Equal(0x80, driver.InDevice(ResourceTarget));
        Assert.Equal(0x08, driver.InDevice(ResourceActual));
    }

    [Theory]
    [InlineData(ResourceOos, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_OOS")]
    [InlineData(ResourceAuto, "__RESOURCE_BLOCK_2.0.METHOD.METHOD_SET_TO_AUTO")]
    public void TheOperatorAbortingAtTheFirstPromptChangesNothing(string method, string name)
    {
        Driver driver = new Driver("abort");
        // 0x10 is neither out of service nor auto, so neither method stops early as already in
        // that mode, and the first prompt is reached.
        driver.DeviceHolds(ResourceActual, 0x10);
        Exception e = Assert.Throws<Exception>(() => driver.Start(method));
        Assert.Equal("Method Aborted !!!", e.Message);
        Assert.StartsWith("abort DD-Method " + name + ":  ", Assert.Single(driver.Errors));
        Assert.False(driver.Device.Values.ContainsKey(Driver.Param(ResourceTarget)));
    }

    [Fact]
    public void UnderTheWriteLockTheHandlingFollowsTheModeTheMethodsSet()
    {
        const string Decimal = "__analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr";
        Driver driver = new Driver("", "", "", "");
        // With the write lock at 1, the decimal-places handling follows block 0's mode: read-only
        // once it is out of service, read-write again in auto.
        driver.Set("__resource_block_2_0_PARAM34_WRITE_LOCK", 1);
        driver.Start("__analog_input_block_0_METHOD1_method_set_to_oos_cil_method_definition_attr");
        Assert.Equal("read-only", driver.Start(Decimal));
        driver.Start("__analog_input_block_0_METHOD2_method_set_to_auto_cil_method_definition_attr");
        Assert.Equal("read-write", driver.Start(Decimal));
    }
}
