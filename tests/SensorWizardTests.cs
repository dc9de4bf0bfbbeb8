/*
 * Runs the sensor transducer wizards through a scripted Driver and checks what ends up in the
 * device for both sensor blocks. Each test queues its answers in prompt order, optionally presets
 * parameters, starts one method by its attribute name and then reads the device values, the
 * printed output and the error list. The helpers build block prefixes and method names from the
 * sensor number, so one theory covers sensors 1 and 2 with identical answers.
 */
using System;
using System.Linq;
using Xunit;

public class SensorWizardTests
{
    /// <summary>
    /// Answer pair placed where a wizard leaves automatic mode; it holds the same two answers as
    /// BackToAuto, and the two names only mark which prompt each pair answers.
    /// </summary>
    static readonly string[] ToOos = { "1", "" };
    static readonly string[] BackToAuto = { "1", "" };

    /// <summary>
    /// Prefix shared by every parameter and method of a block, e.g. Block(2) gives
    /// "sensor_transducer_2_0_".
    /// </summary>
    static string Block(int sensor)
    {
        return "sensor_transducer_" + sensor + "_0_";
    }

    /// <summary>
    /// For example, Method(1, "METHOD9_method_calc_2wire_comp") gives
    /// "sensor_transducer_1_0_METHOD9_method_calc_2wire_comp_cil_method_definition_attr".
    /// </summary>
    static string Method(int sensor, string name)
    {
        return Block(sensor) + name + "_cil_method_definition_attr";
    }

    static string[] Answers(params object[] parts)
    {
        // Flattens strings and string arrays into one queue in order, so Answers("", ToOos, "1")
        // yields "", "1", "", "1"; any part that is neither a string nor a string array makes the
        // cast throw.
        return parts.SelectMany(part => part as string[] ?? new[] { (string)part }).ToArray();
    }

    static Driver DriverWithBlockOutOfService(int sensor, params string[] answers)
    {
        // The queued answers are the only input the wizard gets, so their order has to match the
        // prompts exactly.
        Driver driver = new Driver(answers);
        // Presets the mode value the device holds, so these scripts carry no ToOos pair before the
        // wizard's questions.
        driver.DeviceHolds(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL", 0x80);
        return driver;
    }

    [Theory]
    [InlineData(1, "2")]
    [InlineData(2, "2", "")]
    public void QuickSetupDownloadsAnRtdIn3WireConnectionInCelsius(int sensor, params string[] threeWire)
    {
        // The threeWire answers are spliced in at the connection prompt: sensor 1 takes only "2",
        // while sensor 2 takes an extra empty answer, and without it every later answer would
        // shift by one.
        Driver driver = new Driver(Answers("", ToOos, "1", "1", "1", "1", threeWire, "1", "0", "", "1", BackToAuto, ""));
        // Starting values differ from every expected result, so each assertion below can only pass
        // if the wizard wrote that parameter.
        driver.Set(Block(sensor) + "PARAM21_SENSOR_TYPE", 138);
        driver.Set(Block(sensor) + "PARAM22_SENSOR_CONNECTION", 2);
        driver.Set(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT", 1002);
        driver.Set(Block(sensor) + "PARAM23_SENSOR_RANGE3_UNITS_INDEX", 1002);

        driver.Start(Method(sensor, "METHOD3_method_sensor_trans_quick_setup"));

        Assert.Equal(128, driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE"));
        Assert.Equal(3, driver.InDevice(Block(sensor) + "PARAM22_SENSOR_CONNECTION"));
        Assert.Equal(1001, driver.InDevice(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT"));
        Assert.Equal(1001, driver.InDevice(Block(sensor) + "PARAM23_SENSOR_RANGE3_UNITS_INDEX"));
        Assert.Equal(8, driver.InDevice(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL"));
        Assert.Empty(driver.Errors);
    }

    // The sensor type post-edit methods give each code its range: 138 is type K (-270 to
    // 1372 °C), the menu's seventh entry, and 144 type U (-200 to 600 °C), its thirteenth.
    [Theory]
    [InlineData(1, "7", 138)]
    [InlineData(2, "7", 138)]
    [InlineData(1, "13", 144)]
    [InlineData(2, "13", 144)]
    public void QuickSetupDownloadsTheThermocoupleTypeOfTheChosenMenuEntry(int sensor, string entry, int sensorType)
    {
        Driver driver = new Driver(Answers("", ToOos, "1", "1", "1", "2", entry, "0", "", "1", BackToAuto, ""));

        driver.Start(Method(sensor, "METHOD3_method_sensor_trans_quick_setup"));

        Assert.Equal(sensorType, driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE"));
        Assert.Equal(8, driver.InDevice(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL"));
    }

    [Theory]
    [InlineData("1,1,1,1,2,,1", "(Min: -10 Max: 10 °C)")]
    [InlineData("1,1,2,1,2,,1", "(Min: -18 Max: 18 °F)")]
    [InlineData("2,1,1", "(Min: -10 Max: 10 mV)")]
    [InlineData("3,1,1,1,2,", "(Min: -10 Max: 10 Ohm)")]
    public void QuickSetupNamesTheChosenUnitInTheOffsetPrompt(string choices, string range)
    {
        // Splitting "2,1,1" yields three answers, and empty fields such as ",," become empty
        // answers; "abort" follows them so the run stops at the offset prompt.
        Driver driver = DriverWithBlockOutOfService(2, Answers("", choices.Split(','), "abort"));

        // Aborting makes Start throw, and Assert.Throws matches only the exact Exception type, not
        // a subclass.
        Assert.Throws<Exception>(() => driver.Start(Method(2, "METHOD3_method_sensor_trans_quick_setup")));

        // The output is checked after the abort, so the offset prompt must have been printed
        // before the wizard stopped.
        Assert.Contains("Enter sensor offset " + range, driver.Output.ToString());
    }

    [Fact]
    public void QuickSetupAnsweredNoAtTheDownloadPutsTheEditedMainsFilterBack()
    {
        const string mainsFilter = "sensor_transducer_2_0_PARAM29_MAINS_FILTER";
        // With the block already held out of service, the script starts straight at the wizard's
        // questions and declines the download.
        Driver driver = DriverWithBlockOutOfService(2, "", "1", "1", "1", "1", "2", "", "1", "0", "1", "2", "");

        driver.Start(Method(2, "METHOD3_method_sensor_trans_quick_setup"));

        // Both the edited value and the device value are expected back at 0, so declining has to
        // undo the mains filter edit as well as skip the write.
        Assert.Equal(0, driver.Get(mainsFilter));
        Assert.Equal(0, driver.InDevice(mainsFilter));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void CallendarVanDusenSetupAsksAgainForAnR0OutOfRange(int sensor)
    {
        // "20" is the R0 the wizard rejects, and "100" is the value asserted below, so the test
        // passes only if the wizard asked again; the range answers come as minimum -200, then
        // maximum 850.
        Driver driver = new Driver(Answers("", ToOos, "1", "1", "1", "20", "", "100", "3.9083E-3", "-5.775E-7", "-4.183E-12", "-200", "850", "1", BackToAuto, ""));

        driver.Start(Method(sensor, "METHOD6_method_config_cal_van_dusen"));

        Assert.Equal(65531, driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE"));
        Assert.Equal(1001, driver.InDevice(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT"));
        // Casting to float compares at single precision, so the decimal literals match the stored
        // coefficients.
        Assert.Equal(100f, (float)driver.InDevice(Block(sensor) + "PARAM41_CVD_COEFF_R0"));
        Assert.Equal(3.9083E-3f, (float)driver.InDevice(Block(sensor) + "PARAM38_CVD_COEFF_A"));
        Assert.Equal(-5.775E-7f, (float)driver.InDevice(Block(sensor) + "PARAM39_CVD_COEFF_B"));
        Assert.Equal(-4.183E-12f, (float)driver.InDevice(Block(sensor) + "PARAM40_CVD_COEFF_C"));
        Assert.Equal(850f, (float)driver.InDevice(Block(sensor) + "PARAM42_CVD_COEFF_MAX"));
        Assert.Equal(-200f, (float)driver.InDevice(Block(sensor) + "PARAM43_CVD_COEFF_MIN"));
        Assert.Equal(8, driver.InDevice(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL"));
    }

    [Theory]
    [InlineData(1, "METHOD7_method_polynom_copper", 65533)]
    [InlineData(1, "METHOD8_method_polynom_nickel", 65532)]
    [InlineData(2, "METHOD7_method_polynom_copper", 65533)]
    [InlineData(2, "METHOD8_method_polynom_nickel", 65532)]
    public void PolynomialSetupWritesSensorTypeCoefficientsAndRange(int sensor, string method, int sensorType)
    {
        // After the two menu answers come R0, the A, B and C coefficients, then minimum -50 and
        // maximum 150, the order of the assertions below.
        Driver driver = new Driver(Answers("", ToOos, "1", "2", "100", "4.27E-3", "-2.5E-7", "1.5E-9", "-50", "150", "1", BackToAuto, ""));

        driver.Start(Method(sensor, method));

        Assert.Equal(sensorType, driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE"));
        Assert.Equal(1002, driver.InDevice(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT"));
        Assert.Equal(100f, (float)driver.InDevice(Block(sensor) + "PARAM47_POLY_COEFF_R0"));
        Assert.Equal(4.27E-3f, (float)driver.InDevice(Block(sensor) + "PARAM44_POLY_COEFF_A"));
        Assert.Equal(-2.5E-7f, (float)driver.InDevice(Block(sensor) + "PARAM45_POLY_COEFF_B"));
        Assert.Equal(1.5E-9f, (float)driver.InDevice(Block(sensor) + "PARAM46_POLY_COEFF_C"));
        Assert.Equal(150f, (float)driver.InDevice(Block(sensor) + "PARAM48_POLY_COEFF_MAX"));
        Assert.Equal(-50f, (float)driver.InDevice(Block(sensor) + "PARAM49_POLY_COEFF_MIN"));
    }

    [Theory]
    [InlineData(1, "METHOD6_method_config_cal_van_dusen")]
    [InlineData(2, "METHOD6_method_config_cal_van_dusen")]
    [InlineData(1, "METHOD7_method_polynom_copper")]
    [InlineData(2, "METHOD7_method_polynom_copper")]
    [InlineData(1, "METHOD8_method_polynom_nickel")]
    [InlineData(2, "METHOD8_method_polynom_nickel")]
    public void ASetupAbortedAtTheUnitMenuWritesNothingAndOffersAutoModeBack(int sensor, string method)
    {
        // Answering "5" at the unit menu aborts the setup; the two empty answers are consumed
        // before the BackToAuto pair.
        Driver driver = new Driver(Answers("", ToOos, "1", "5", "", "", BackToAuto, ""));
        // Read before Start so the assertions prove the abort left these values unchanged rather
        // than comparing against fixed numbers.
        double sensorType = driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE");
        double unit = driver.InDevice(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT");

        driver.Start(Method(sensor, method));

        Assert.Equal(sensorType, driver.InDevice(Block(sensor) + "PARAM21_SENSOR_TYPE"));
        Assert.Equal(unit, driver.InDevice(Block(sensor) + "PARAM16_PRIMARY_VALUE_UNIT"));
        Assert.Equal(8, driver.InDevice(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL"));
        // Absence of the R0 prompt shows the method stopped before its coefficient questions.
        Assert.DoesNotContain("coefficient R0", driver.Output.ToString());
    }

    [Theory]
    [InlineData(1, "100", 7.1445)]
    [InlineData(2, "100", 7.1445)]
    [InlineData(1, "1000", 30)]
    public void TwoWireCompensationOfACopperCableWritesItsLoopResistanceAtMost30Ohm(int sensor, string metres, double ohm)
    {
        // "0.5" and the cable length in metres are the inputs to the loop resistance; with 1000 m
        // the written value is held at the 30 Ω ceiling named by the test.
        Driver driver = new Driver(Answers("", ToOos, "1", "1", "2", "0.5", metres, "", "1", BackToAuto, ""));

        driver.Start(Method(sensor, "METHOD9_method_calc_2wire_comp"));

        // The final 4 is the number of decimal places compared, so 7.1445 must match to four
        // places.
        Assert.Equal(ohm, driver.InDevice(Block(sensor) + "PARAM25_TWO_WIRE_COMPENSATION"), 4);
        Assert.Equal(8, driver.InDevice(Block(sensor) + "PARAM5_MODE_BLK2_ACTUAL"));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void UserTrimAbortedRunsTheFactoryTrimMethodThatPutsFactoryCalibrationBack(int sensor)
    {
        // The two trailing empty answers are consumed by the factory trim method that runs after
        // the abort.
        Driver driver = new Driver(Answers("", ToOos, "1", "abort", "", ""));

        Assert.Throws<Exception>(() => driver.Start(Method(sensor, "METHOD4_method_user_sensor_trim")));

        Assert.Equal(103, driver.InDevice(Block(sensor) + "PARAM34_SENSOR_CAL_METHOD"));
        Assert.Contains("Factory settings restored.", driver.Output.ToString());
        // Assert.Single fails unless exactly one error was logged, then returns it for the prefix
        // check.
        Assert.StartsWith("abort DD-Method SENSOR_TRANSDUCER_" + sensor + ".0.METHOD.METHOD_USER_SENSOR_TRIM:", Assert.Single(driver.Errors));
    }

    [Fact]
    public void ResetUserSensorTrimWritesFactoryCalibration()
    {
        // No leading empty answer here; this method goes straight to the ToOos pair.
        Driver driver = new Driver(Answers(ToOos, "1", BackToAuto, ""));
        // Presetting 104 makes the write of 103 visible; if the method skipped the write the
        // device would still read 104.
        driver.Set("sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD", 104);

        driver.Start(Method(2, "METHOD5_method_reset_user_sensor_trim"));

        Assert.Equal(103, driver.InDevice("sensor_transducer_2_0_PARAM34_SENSOR_CAL_METHOD"));
        Assert.Equal(8, driver.InDevice("sensor_transducer_2_0_PARAM5_MODE_BLK2_ACTUAL"));
    }

    /// <summary>The trim waits 10 s per point; a class of its own runs it beside the others.</summary>
    public class TwoPointTrim
    {
        [Fact]
        public void UserTrimThroughBothPointsLeavesThemInTheDeviceWithUserCalibration()
        {
            // Points 10 and 100 are the low and high answers; the three text answers fill the
            // calibration record whose last field is checked below.
            Driver driver = new Driver(Answers("", ToOos, "1", "", "10", "", "", "100", "", "Lab 3", "2024-05-01", "Anna", "", BackToAuto, ""));

            driver.Start(Method(1, "METHOD4_method_user_sensor_trim"));

            Assert.Equal(10, driver.InDevice("sensor_transducer_1_0_PARAM31_CAL_POINT_LO"));
            Assert.Equal(100, driver.InDevice("sensor_transducer_1_0_PARAM30_CAL_POINT_HI"));
            Assert.Equal(104, driver.InDevice("sensor_transducer_1_0_PARAM34_SENSOR_CAL_METHOD"));
            // The calibration author is text, so it is read from the device's parameter rather
            // than through the numeric InDevice.
            Assert.Equal("Anna", driver.Device.ReadParameter(Driver.Param("sensor_transducer_1_0_PARAM37_SENSOR_CAL_WHO")));
            Assert.Equal(8, driver.InDevice("sensor_transducer_1_0_PARAM5_MODE_BLK2_ACTUAL"));
        }
    }
}
