/*
 * Drives the sensor transducer methods of both sensors through their method attributes: post-edit
 * steps after a sensor type, unit, connection or coefficient limit changes, conversion of stored
 * values after an offline unit change, post-read steps for lock and status, and the download
 * timer. Run starts a method by its sensor-relative name, and Read and Expect render name=value
 * strings so a failing assertion shows which parameter differs. Device.WriteParameter changes the
 * device behind the driver's back, so a preceding Get is what makes the driver hold an older value
 * that a method must reread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Types;
using Xunit;

public class SensorPostEditTests
{
    const eOnOfflineIdx Offline = eOnOfflineIdx.Offline;
    const string IsOnline = "sensor_transducer_1_0_LOCAL2_LOC_IS_ONLINE";
    const string DatasetState = "__DDC_addons_0_LOCAL4___DDC__DATASETSTATE";
    const string Unit = "PARAM16_PRIMARY_VALUE_UNIT";
    const string UnitSave = "LOCAL1_PRIMARY_VALUE_UNIT_SAVE";
    const string SensorType = "PARAM21_SENSOR_TYPE";
    const string Eu0 = "PARAM23_SENSOR_RANGE2_EU_0";
    const string Eu100 = "PARAM23_SENSOR_RANGE1_EU_100";
    const string RangeUnit = "PARAM23_SENSOR_RANGE3_UNITS_INDEX";
    const string Offset = "PARAM24_SENSOR_OFFSET";
    const string CvdMax = "PARAM42_CVD_COEFF_MAX";
    const string CvdMin = "PARAM43_CVD_COEFF_MIN";
    const string PolyMax = "PARAM48_POLY_COEFF_MAX";
    const string PolyMin = "PARAM49_POLY_COEFF_MIN";

    /// <summary>
    /// Builds the full parameter name for sensor 1 or 2; for example, St(2, "PARAM21_SENSOR_TYPE")
    /// gives sensor_transducer_2_0_PARAM21_SENSOR_TYPE.
    /// </summary>
    static string St(int sensor, string name)
    {
        return "sensor_transducer_" + sensor + "_0_" + name;
    }

    static void Run(Driver driver, int sensor, string method, eOnOfflineIdx idx = eOnOfflineIdx.Online)
    {
        driver.Start(St(sensor, method) + "_cil_method_definition_attr", idx);
    }

    static string[] Read(Driver driver, eOnOfflineIdx idx, params string[] names)
    {
        // Rounds to two places so converted floats such as 2.7 compare exactly with the expected
        // text; both sides format a double the same way.
        return names.Select(name => name + "=" + Math.Round(driver.Get(name, idx), 2)).ToArray();
    }

    static string[] Expect(string[] names, params double[] values)
    {
        return names.Select((name, i) => name + "=" + values[i]).ToArray();
    }

    // post-edit

    [Theory]
    [InlineData(1, "METHOD16_post_edit_cvd_max")]
    [InlineData(2, "METHOD15_post_edit_cvd_max")]
    public void ACvdSensorGetsItsRangeInTheUnitAndAnEditedCvdMaximumBecomesTheRangeMaximum(int sensor, string cvdMax)
    {
        // With dataset state 0 offline and unit 1002, CVD sensor type 65531 gets its range and CVD
        // limits as 32 and 212, the table's 0 °C and 100 °C in that unit. A later edit of the CVD
        // maximum to 150 is then copied into the range end.
        Driver driver = new Driver();
        driver.Set(DatasetState, 0, Offline);
        driver.Set(St(sensor, Unit), 1002, Offline);
        driver.Set(St(sensor, SensorType), 65531, Offline);
        Run(driver, sensor, "METHOD14_method_post_edit_sensor_type", Offline);
        string[] range = { St(sensor, Eu0), St(sensor, Eu100), St(sensor, CvdMin), St(sensor, CvdMax) };
        Assert.Equal(Expect(range, 32, 212, 32, 212), Read(driver, Offline, range));

        driver.Set(St(sensor, CvdMax), 150, Offline);
        Run(driver, sensor, cvdMax, Offline);
        Assert.Equal(150, driver.Get(St(sensor, Eu100), Offline));
    }

    [Theory]
    [InlineData(1, 65532)]
    [InlineData(1, 65533)]
    [InlineData(2, 65532)]
    [InlineData(2, 65533)]
    public void APolynomialSensorGetsItsRangeAsThePolynomialRange(int sensor, int sensorType)
    {
        // Sensor types 65532 and 65533 get the same 32 to 212 as their polynomial limits.
        Driver driver = new Driver();
        driver.Set(DatasetState, 0, Offline);
        driver.Set(St(sensor, Unit), 1002, Offline);
        driver.Set(St(sensor, SensorType), sensorType, Offline);
        Run(driver, sensor, "METHOD14_method_post_edit_sensor_type", Offline);
        string[] range = { St(sensor, PolyMin), St(sensor, PolyMax) };
        Assert.Equal(Expect(range, 32, 212), Read(driver, Offline, range));
    }

    [Theory]
    [InlineData(1, 0)]
    [InlineData(1, 1)]
    [InlineData(2, 0)]
    [InlineData(2, 1)]
    public void PostEditSensorTypeSendsTheForcedUnitAndRereadsTheRangeOnlyWhenTheDatasetStateIs1(int sensor, int state)
    {
        // The driver ends with unit 1001 in every row. The device receives 1001, and the range end
        // is reread as 850, only at dataset state 1; at 0 the device keeps 1281 and the range end
        // stays 100.
        Driver driver = new Driver();
        driver.Set(DatasetState, state);
        driver.Set(St(sensor, Unit), 1281);
        driver.Set(St(sensor, SensorType), 65531);
        Run(driver, sensor, "METHOD14_method_post_edit_sensor_type");
        Assert.Equal(1001, driver.Get(St(sensor, Unit)));
        Assert.Equal(state == 1 ? 1001 : 1281, driver.InDevice(St(sensor, Unit)));
        Assert.Equal(state == 1 ? 850 : 100, driver.Get(St(sensor, Eu100)));
    }

    [Theory]
    [InlineData(1, 0)]
    [InlineData(1, 1)]
    [InlineData(2, 0)]
    [InlineData(2, 1)]
    public void PostEditPvUnitSendsTheRangeUnitAndRereadsTheDependentValuesOnlyWhenTheDatasetStateIs1(int sensor, int state)
    {
        // Reading the device temperature unit first caches its earlier value 1001. The 1002 then
        // written into the device shows in the driver only if the method rereads it, which happens
        // at dataset state 1 alone.
        Driver driver = new Driver();
        string devTempUnit = St(sensor, "PARAM52_DEVTEMP_UNIT");
        driver.Get(devTempUnit);
        driver.Device.WriteParameter(Driver.Param(devTempUnit), 1002);
        driver.Set(DatasetState, state);
        driver.Set(St(sensor, Unit), 1002);
        Run(driver, sensor, "METHOD11_method_post_edit_pv_unit");
        Assert.Equal(1002, driver.Get(St(sensor, RangeUnit)));
        Assert.Equal(state == 1 ? 1002 : 1001, driver.InDevice(St(sensor, RangeUnit)));
        Assert.Equal(state == 1 ? 1002 : 1001, driver.Get(devTempUnit));
    }

    [Theory]
    [InlineData(1, "METHOD16_post_edit_cvd_max", CvdMax, Eu100, 1)]
    [InlineData(1, "METHOD17_post_edit_cvd_min", CvdMin, Eu0, 1)]
    [InlineData(1, "METHOD18_post_edit_poly_max", PolyMax, Eu100, 1)]
    [InlineData(1, "METHOD19_post_edit_poly_min", PolyMin, Eu0, 1)]
    [InlineData(2, "METHOD15_post_edit_cvd_max", CvdMax, Eu100, 1)]
    [InlineData(2, "METHOD16_post_edit_cvd_min", CvdMin, Eu0, 1)]
    [InlineData(2, "METHOD17_post_edit_poly_max", PolyMax, Eu100, 1)]
    [InlineData(2, "METHOD18_post_edit_poly_min", PolyMin, Eu0, 1)]
    [InlineData(1, "METHOD16_post_edit_cvd_max", CvdMax, Eu100, 0)]
    [InlineData(2, "METHOD18_post_edit_poly_min", PolyMin, Eu0, 0)]
    public void ACoefficientRangeLimitIsCopiedIntoTheRangeAndSentOnlyWhileOnline(int sensor, string method, string limit, string rangeEnd, int online)
    {
        // The limit 42 always lands in the driver's range end, but the device holds 42 only while
        // IsOnline is 1.
        Driver driver = new Driver();
        driver.Set(IsOnline, online);
        driver.Set(St(sensor, limit), 42);
        Run(driver, sensor, method);
        Assert.Equal(42, driver.Get(St(sensor, rangeEnd)));
        Assert.Equal(online == 1, driver.InDevice(St(sensor, rangeEnd)) == 42);
    }

    [Theory]
    [InlineData(0, 1281)]
    [InlineData(1, 1281)]
    [InlineData(1, 1001)]
    public void A4WireSensor1MakesSensor2AThermocoupleInATemperatureUnitSentOnlyWhileOnline(int online, int unit)
    {
        // Sensor 1 on connection 4 forces sensor 2 to type 138, connection 3 and both units 1001,
        // whether its unit was 1281 or already 1001. The device, which held 128 before, gets 138
        // only while online.
        Driver driver = new Driver();
        driver.Set(IsOnline, online);
        driver.Set(St(1, "PARAM22_SENSOR_CONNECTION"), 4);
        driver.Set(St(2, "PARAM22_SENSOR_CONNECTION"), 2);
        driver.Set(St(2, Unit), unit);
        Run(driver, 1, "METHOD15_method_post_edit_sensor_connection_1");
        string[] sensor2 = { St(2, SensorType), St(2, "PARAM22_SENSOR_CONNECTION"), St(2, Unit), St(2, RangeUnit) };
        Assert.Equal(Expect(sensor2, 138, 3, 1001, 1001), Read(driver, eOnOfflineIdx.Online, sensor2));
        Assert.Equal(online == 1 ? 138 : 128, driver.InDevice(St(2, SensorType)));
    }

    // unit copy and offline conversion

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void UploadedUnitIsKeptAsTheUnitOfTheStoredValues(int sensor)
    {
        // The Get caches the unit before the device changes to 1002. Ending with 1002 as the
        // offline save unit shows the copy takes the value now in the device rather than the
        // cached one.
        Driver driver = new Driver();
        driver.Get(St(sensor, Unit));
        driver.Device.WriteParameter(Driver.Param(St(sensor, Unit)), 1002);
        Run(driver, sensor, "METHOD12_method_copy_upload_unit_to_save_unit");
        Assert.Equal(1002, driver.Get(St(sensor, UnitSave), Offline));
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void OfflineUnitChangeFromCelsiusToFahrenheitConvertsTheValuesOnce(int sensor)
    {
        // Offline unit 1002 against the save unit's 1001 converts 0 to 32, 100 to 212 and the
        // offset 1.5 to 2.7, a difference scaled by 1.8 only, and then sets the save unit to 1002.
        // The second run finds the units equal and leaves every value as it is.
        Driver driver = new Driver();
        driver.Set(St(sensor, Unit), 1002, Offline);
        driver.Set(St(sensor, Offset), 1.5, Offline);
        driver.Set(St(sensor, Eu0), 0, Offline);
        driver.Set(St(sensor, Eu100), 100, Offline);
        string[] values = { St(sensor, Eu0), St(sensor, Eu100), St(sensor, Offset), St(sensor, UnitSave) };
        string[] converted = Expect(values, 32, 212, 2.7, 1002);
        Run(driver, sensor, "METHOD13_method_convert_unit_related_values_offline", Offline);
        Assert.Equal(converted, Read(driver, Offline, values));
        Run(driver, sensor, "METHOD13_method_convert_unit_related_values_offline", Offline);
        Assert.Equal(converted, Read(driver, Offline, values));
    }

    [Theory]
    [InlineData(1, 1, 1002)]
    [InlineData(1, 0, 1001)]
    [InlineData(2, 1, 1002)]
    [InlineData(2, 0, 1001)]
    public void OfflineConversionDoesNothingWhileOnlineOrWhenTheUnitIsUnchanged(int sensor, int online, int unit)
    {
        // The row with online 1 and unit 1002 shows conversion skipped while online. The rows with
        // unit 1001 show nothing happens when the unit matches the save unit's 1001.
        Driver driver = new Driver();
        driver.Set(IsOnline, online);
        driver.Set(St(sensor, Unit), unit, Offline);
        driver.Set(St(sensor, Offset), 1.5, Offline);
        driver.Set(St(sensor, Eu0), 0, Offline);
        driver.Set(St(sensor, Eu100), 100, Offline);
        Run(driver, sensor, "METHOD13_method_convert_unit_related_values_offline", Offline);
        string[] values = { St(sensor, Eu0), St(sensor, Eu100), St(sensor, Offset), St(sensor, UnitSave) };
        Assert.Equal(Expect(values, 0, 100, 1.5, 1001), Read(driver, Offline, values));
    }

    // 0 °C, 100 °C and a difference of 10 K in each unit
    static readonly Dictionary<int, double[]> Temperatures = new Dictionary<int, double[]>
    {
        { 1000, new[] { 273.15, 373.15, 10 } },
        { 1001, new[] { 0, 100, 10.0 } },
        { 1002, new[] { 32, 212, 18.0 } },
        { 1003, new[] { 491.67, 671.67, 18 } },
    };

    /// <summary>
    /// Pairs every two different units of the table for both sensors, giving 2 × 4 × 3 = 24 cases.
    /// </summary>
    public static IEnumerable<object[]> UnitChanges()
    {
        return from sensor in new[] { 1, 2 }
               from source in Temperatures.Keys
               from target in Temperatures.Keys
               where source != target
               select new object[] { sensor, source, target };
    }

    [Theory]
    [MemberData(nameof(UnitChanges))]
    public void OfflineConversionConvertsTemperaturesAndDifferencesByTheFactorOnly(int sensor, int from, int to)
    {
        // Lows start at the source unit's 0 °C value and highs at its 100 °C value, so each must
        // land on the target unit's entry. Differences start at the 10 K value and must scale
        // without the zero shift; for example, going from 1001 to 1002 turns 10 into 18 while 0
        // becomes 32.
        Driver driver = new Driver();
        string[] lows = { St(sensor, Eu0), St(sensor, CvdMin), St(sensor, PolyMin), St(sensor, "PARAM53_RJ_EXTERNAL_VALUE") };
        string[] highs = { St(sensor, Eu100), St(sensor, CvdMax), St(sensor, PolyMax), St(sensor, "PARAM17_THRESHOLD_VALUE") };
        string[] differences = { St(sensor, Offset), "adv_diag_transducer_0_PARAM17_SENSOR_DRIFT_ALERT_VALUE" };
        const string Pv1MaxIndicator = "adv_diag_transducer_0_PARAM29_PV1_MAX_INDICATOR";
        driver.Set(St(sensor, UnitSave), from, Offline);
        driver.Set(St(sensor, Unit), to, Offline);
        driver.Set(St(sensor, "PARAM56_SENSOR_TRANSDUCER_NUMBER"), 1, Offline);
        // The indicator is set to 5 here and is expected back at 0 after the conversion.
        driver.Set(Pv1MaxIndicator, 5, Offline);
        for (int i = 0; i < lows.Length; i++)
        {
            driver.Set(lows[i], Temperatures[from][0], Offline);
            driver.Set(highs[i], Temperatures[from][1], Offline);
        }
        foreach (string difference in differences)
            driver.Set(difference, Temperatures[from][2], Offline);

        Run(driver, sensor, "METHOD13_method_convert_unit_related_values_offline", Offline);

        double[] t = Temperatures[to];
        Assert.Equal(Expect(lows, t[0], t[0], t[0], t[0]), Read(driver, Offline, lows));
        Assert.Equal(Expect(highs, t[1], t[1], t[1], t[1]), Read(driver, Offline, highs));
        Assert.Equal(Expect(differences, t[2], t[2]), Read(driver, Offline, differences));
        Assert.Equal(0, driver.Get(Pv1MaxIndicator, Offline));
        // The save unit now follows the target, so a repeated run converts nothing.
        Assert.Equal(to, driver.Get(St(sensor, UnitSave), Offline));
    }

    // post-read

    [Theory]
    [InlineData(2, null, 2)]
    [InlineData(2, "sensor_transducer_1_0", 2)]
    [InlineData(1, null, 1)]
    [InlineData(1, "__resource_block_2_0", 0)]
    [InlineData(1, "sensor_transducer_1_0", 0)]
    [InlineData(1, "sensor_transducer_2_0", 0)]
    [InlineData(1, "display_transducer_0", 0)]
    [InlineData(1, "adv_diag_transducer_0", 0)]
    public void LockStateIsSoftLockedUnderTheWriteLockElseLockedWhileABlockIsOutOfService(int writeLock, string blockOutOfService, int lockState)
    {
        // Write lock 2 gives state 2 regardless of block mode. Write lock 1 gives 1 unless any
        // listed block's target mode is 0x80 in the device, which gives 0. The mode goes only into
        // the device, so the method has to read it from there.
        Driver driver = new Driver();
        driver.Set("__resource_block_2_0_PARAM34_WRITE_LOCK", writeLock);
        if (blockOutOfService != null)
            driver.Device.WriteParameter(Driver.Param(blockOutOfService + "_PARAM5_MODE_BLK1_TARGET"), 0x80);
        Run(driver, 1, "METHOD21_post_read_locking_status");
        Assert.Equal(lockState, driver.Get("adv_diag_transducer_0_LOCAL2_LOC_LOCKING_DEVICE_STATUS"));
    }

    [Theory]
    [InlineData(0, 402, 3, 30)]
    [InlineData(1, 482, 1, 4)]
    [InlineData(2, 482, 1, 3)]
    [InlineData(0, 482, 1, 0)]
    [InlineData(3, 402, 3, 65535)]
    public void ActualStatusIsNumberedFromTheDevicesStatusAndTheDriverIsMarkedOnline(int channel, int number, int category, int statusNumber)
    {
        // The device's number, category and channel decide the status number; for example, channel
        // 3 gives 65535, and channel 0 with 482 and category 1 gives 0. The method also sets
        // IsOnline to 1.
        Driver driver = new Driver();
        driver.Device.WriteParameter(Driver.Param("adv_diag_transducer_0_PARAM20_ACTUAL_STATUS_NUMBER"), number);
        driver.Device.WriteParameter(Driver.Param("adv_diag_transducer_0_PARAM22_ACTUAL_STATUS_CATEGORY"), category);
        driver.Device.WriteParameter(Driver.Param("adv_diag_transducer_0_PARAM23_ACTUAL_STATUS_CHANNEL"), channel);
        Run(driver, 1, "METHOD20_post_read_actual_status_number");
        Assert.Equal(statusNumber, driver.Get("adv_diag_transducer_0_LOCAL1_LOC_NE107_DEVICE_STATUS_NUMBER"));
        Assert.Equal(1, driver.Get(IsOnline));
    }

    // download timer

    [Theory]
    [InlineData(1, "METHOD22_methodDownloadSetTimer", "METHOD23_methodDownloadResetTimer")]
    [InlineData(2, "METHOD19_methodDownloadSetTimer", "METHOD20_methodDownloadResetTimer")]
    public void DownloadTimeoutIsRaisedAndReset(int sensor, string set, string reset)
    {
        // The set method raises the timeout to 300000, and running the reset offline puts it back
        // to 4000.
        Driver driver = new Driver();
        Run(driver, sensor, set);
        Assert.Equal(300000, driver.Get("__DDC_addons_0_LOCAL19___DDC__DOWNLOAD_TIMEOUT"));
        Run(driver, sensor, reset, Offline);
        Assert.Equal(4000, driver.Get("__DDC_addons_0_LOCAL19___DDC__DOWNLOAD_TIMEOUT"));
    }
}
