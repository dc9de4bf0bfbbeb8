using Types;
using Xunit;

public class HandlingTests
{
    const string Decimal = "__analog_input_block_0_PARAM11_OUT_SCALE4_DECIMAL_cil_handling_attr";

    [Fact]
    public void ParameterOfABlockOutOfServiceIsReadOnlyUnderTheWriteLock()
    {
        Driver driver = new Driver();
        driver.Set("__resource_block_2_0_PARAM34_WRITE_LOCK", 1);
        Assert.Equal("read-write", driver.Start(Decimal));
        driver.Device.WriteParameter(Driver.Param("__analog_input_block_0_PARAM5_MODE_BLK1_TARGET"), 0x80);
        driver.Parameters.Destroy(Driver.Param("__analog_input_block_0_PARAM5_MODE_BLK2_ACTUAL"), eOnOfflineIdx.Online);
        Assert.Equal("read-only", driver.Start(Decimal));
    }
}
