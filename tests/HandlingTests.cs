/*
 * Checks the handling attribute of block parameters, read-only or read-write, against the write
 * lock, the block's actual mode, an active download and the dataset state, with online and offline
 * kept apart. Each test builds a fresh Driver and sets the inputs through the parameter store
 * before Start, so the computation sees exactly those values.
 */
using Types;
using Xunit;

public class HandlingTests
{
    const string Decimal = "__analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr";
    const string Actual = "__analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL";
    const string WriteLock = "__resource_block_2_0_PARAM34_WRITE_LOCK";

    [Fact]
    public void ParameterOfABlockOutOfServiceIsReadOnlyUnderTheWriteLock()
    {
        Driver driver = new Driver();
        driver.Set(WriteLock, 1);
        driver.Set(Actual, 0x08);
        Assert.Equal("read-write", driver.Start(Decimal));
        driver.Set(Actual, 0x80);
        Assert.Equal("read-only", driver.Start(Decimal));
    }

    /// <summary>
    /// The rows trace an order of precedence. Download active 1 gives read-only whatever else
    /// holds, then dataset state 0 gives read-only, and only after that does write lock 1 with mode
    /// 0x80 give read-only. With the write lock at 0, even mode 0x80 stays read-write.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 0, 0x08, "read-only")]
    [InlineData(0, 0, 0, 0x08, "read-only")]
    [InlineData(0, 1, 1, 0x80, "read-only")]
    [InlineData(0, 1, 1, 0x08, "read-write")]
    [InlineData(0, 1, 0, 0x80, "read-write")]
    public void DownloadThenDatasetThenWriteLockWithModeDecide(int downloadActive, int datasetState, int writeLock, int actual, string handling)
    {
        Driver driver = new Driver();
        driver.Set("DTMObjects_0_LOCAL1_DOWNLOAD_ACTIVE", downloadActive);
        driver.Set("__DDC_addons_0_LOCAL4___DDC__DATASETSTATE", datasetState);
        driver.Set(WriteLock, writeLock);
        driver.Set(Actual, actual);
        Assert.Equal(handling, driver.Start(Decimal));
    }

    [Fact]
    public void AlarmAcknowledgementIgnoresTheBlockMode()
    {
        Driver driver = new Driver();
        driver.Set(WriteLock, 1);
        driver.Set("__analog_input_block_2_PARAM5_MODE_BLK2_ACTUAL", 0x08);
        Assert.Equal("read-only", driver.Start("__analog_input_block_2_PARAM33_HI_HI_ALM1_UNACKNOWLEDGED_cil_handling_attr"));
        Assert.Equal("read-write", driver.Start("__analog_input_block_2_PARAM25_HI_HI_PRI_cil_handling_attr"));
    }

    [Fact]
    public void OnlineAndOfflineAreComputedApart()
    {
        Driver driver = new Driver();
        driver.Set(WriteLock, 1);
        driver.Set(Actual, 0x80);
        driver.Set(Actual, 0x08, eOnOfflineIdx.Offline);
        Assert.Equal("read-write", driver.Start(Decimal, eOnOfflineIdx.Offline));
        Assert.Equal("read-only", driver.Start(Decimal));
    }
}
