/*
 * Checks, through reflection, the attributes declared on enum fields in PowerDataStructure. It
 * covers display names and battery flags on PlatformType, the single Unknown marker on each state
 * enum, and how flag enums format and parse.
 */
namespace PowerDataStructure.Tests
{
    using System;
    using System.Reflection;
    using Xunit;

    public class PowerDataStructuresTests
    {
        /// <summary>
        /// The field must be a public member of PlatformType, and its FieldName attribute carries
        /// both the display text and the battery flag.
        /// </summary>
        private static FieldNameAttribute FieldName(string field)
        {
            return typeof(PlatformType).GetField(field).GetCustomAttribute<FieldNameAttribute>();
        }

        [Fact]
        public void DisplayNameIsReadFromTheField()
        {
            Assert.Equal("All in One", FieldName("Bga").Value);
            Assert.Equal("Server/Workstation", FieldName("ServerWorkstation").Value);
            // Two field spellings share one display name.
            Assert.Equal("Server/Workstation", FieldName("ServerWorstation").Value);
        }

        [Fact]
        public void HasBatteryFollowsThePlatformAndDefaultsToTrue()
        {
            Assert.True(FieldName("Mobile").HasBattery);
            Assert.True(FieldName("Tablet").HasBattery);
            Assert.False(FieldName("Desktop").HasBattery);
            Assert.False(FieldName("Bga").HasBattery);
            Assert.True(FieldName("None").HasBattery);
        }

        [Theory]
        [InlineData(typeof(PgState), 0x02)]
        [InlineData(typeof(SystemState), 0)]
        [InlineData(typeof(S0IxState), 0)]
        [InlineData(typeof(DeepSleepState), 0)]
        public void OnlyTheUnknownFieldCarriesUnknown(Type type, int value)
        {
            // Passes only when exactly one public static field, that is one enum member, carries
            // the marker.
            FieldInfo field = Assert.Single(type.GetFields(BindingFlags.Public | BindingFlags.Static), f => f.IsDefined(typeof(UnknownAttribute)));
            Assert.Equal("Unknown", field.Name);
            // Compares the underlying number; for example, PgState.Unknown must be 0x02.
            Assert.Equal(value, Convert.ToInt32(field.GetValue(null)));
        }

        [Fact]
        public void FlagSetsFormatAndParseBack()
        {
            Assert.Equal("S0, S3", (SystemState.S0 | SystemState.S3).ToString());
            Assert.Equal(SystemState.S0 | SystemState.S3, Enum.Parse(typeof(SystemState), "S0, S3"));
            S0IxState pair = S0IxState.S0I1 | S0IxState.S0I1_VNN;
            Assert.Equal(pair, Enum.Parse(typeof(S0IxState), pair.ToString()));
            // Ds4_5 is its own value, not the union of Ds4 and Ds5.
            Assert.NotEqual(DeepSleepState.Ds4 | DeepSleepState.Ds5, DeepSleepState.Ds4_5);
            // NumValues must equal 0x20, one more than 0x1F.
            Assert.Equal(0x1F, (int)PlatformType.NumValues - 1);
        }
    }
}
