/*
 * Exercises relation attributes: a unit change that converts dependent values offline or rereads
 * them online, a sensor type change that rereads its dependents, and the upload menu, whose
 * visible items follow the display channels in use. Values placed straight into Device.Values
 * bypass the driver's store, so they show up only if a relation reads them again.
 */
using DeviceDriver.DeviceInteraction;
using Types;
using Xunit;

public class RelationTests
{
    const string OutUnits = "__analog_input_block_0_PARAM11_OUT_SCALE3_UNITS_INDEX";
    const string HiLim = "__analog_input_block_0_PARAM28_HI_LIM";
    const string Unit2 = "__analog_input_block_0_UNIT2___unit_ai_out_cil_unit_relation_attr";
    const string SensorType = "sensor_transducer_1_0_PARAM21_SENSOR_TYPE";
    const string Threshold = "sensor_transducer_1_0_PARAM17_THRESHOLD_VALUE";
    const string Refresh = "sensor_transducer_1_0_REFRESH1_refresh_relation_sensor_type_cil_refresh_relation_attr";
    const eOnOfflineIdx Offline = eOnOfflineIdx.Offline;

    [Fact]
    public void UnitChangeOfflineConvertsTheDependentValues()
    {
        Driver driver = new Driver();
        // After the change to unit 1002, the 100 and 50 set here are expected as 212 and 122, the
        // same mapping that takes 0 to 32 and 100 to 212.
        driver.Set(HiLim, 100, Offline);
        driver.Set("__analog_input_block_0_PARAM11_OUT_SCALE1_EU_100", 50, Offline);
        driver.Set(OutUnits, 1002, Offline);
        Assert.Equal("1002", driver.Start(Unit2, Offline));
        Assert.Equal(212, driver.Get(HiLim, Offline), 3);
        Assert.Equal(122, driver.Get("__analog_input_block_0_PARAM11_OUT_SCALE1_EU_100", Offline), 3);
    }

    [Theory]
    [InlineData(1002, 0)]
    [InlineData(9999, 0)]
    [InlineData(1001, 1)]
    public void UnitUnchangedUnknownBeforeOrDuringADownloadConvertsNothing(int unitBefore, int downloadActive)
    {
        // The first Start records the unit before the change. Conversion is skipped when that unit
        // already equals 1002, when it is a code outside the known set such as 9999, or when a
        // download is active.
        Driver driver = new Driver();
        driver.Set(OutUnits, unitBefore, Offline);
        driver.Start(Unit2, Offline);
        driver.Set(HiLim, 100, Offline);
        driver.Set("DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE", downloadActive, Offline);
        driver.Set(OutUnits, 1002, Offline);
        driver.Start(Unit2, Offline);
        Assert.Equal(100, driver.Get(HiLim, Offline));
    }

    [Theory]
    [InlineData(eRefreshMode.Normal, 212)]
    [InlineData(eRefreshMode.Fast, 100)]
    public void UnitChangeOnlineReadsTheValuesAgainUnlessRefreshIsFast(eRefreshMode mode, double hiLim)
    {
        // Normal refresh replaces the cached 100 with the device's 212, while Fast keeps the
        // cached value.
        Driver driver = new Driver();
        driver.Set(HiLim, 100);
        driver.Parameters.RefreshMode = mode;
        driver.Set(OutUnits, 1002);
        driver.Device.Values[Driver.Param(HiLim)] = 212;
        driver.Start(Unit2);
        Assert.Equal(hiLim, driver.Get(HiLim));
    }

    [Fact]
    public void SensorTypeChangeOnlineReadsItsDependentsAgain()
    {
        Driver driver = new Driver();
        // This first read caches 0, so the later 20 can only come from the reread the refresh
        // triggers.
        Assert.Equal(0, driver.Get(Threshold));
        driver.Device.Values[Driver.Param(Threshold)] = 20;
        driver.Set(SensorType, 130);
        Assert.Equal("130", driver.Start(Refresh));
        Assert.Equal(20, driver.Get(Threshold));
    }

    [Theory]
    [InlineData(eOnOfflineIdx.Online, eRefreshMode.None)]
    [InlineData(eOnOfflineIdx.Offline, eRefreshMode.Normal)]
    public void RefreshOnlyOnlineAndNotWithRefreshNone(eOnOfflineIdx idx, eRefreshMode mode)
    {
        // Both rows keep the 5 that was set: refresh mode None online, and offline even with
        // Normal.
        Driver driver = new Driver();
        driver.Parameters.RefreshMode = mode;
        driver.Set(Threshold, 5, idx);
        driver.Device.Values[Driver.Param(Threshold)] = 20;
        driver.Set(SensorType, 130, idx);
        driver.Start(Refresh, idx);
        Assert.Equal(5, driver.Get(Threshold, idx));
    }

    [Fact]
    public void UploadMenuShowsTheItemsOfTheDisplayChannelsInUse()
    {
        Driver driver = new Driver();
        const string Menu = "__DDC_addons_0_MENU3___DDC__upload_menu_cil_menu_items_attr";
        // Setting the first display source to 1 makes four more of the 643 items visible.
        Assert.Equal("619 of 643 items visible", driver.Start(Menu));
        driver.Set("display_transducer_0_PARAM16_DISP_SOURCE_1", 1);
        Assert.Equal("623 of 643 items visible", driver.Start(Menu));
    }
}
