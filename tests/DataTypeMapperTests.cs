/*
 * Checks DataTypeMapper.MapDataType against lists of DataType subclasses: the expected type name
 * for each kind, and how duplicate, missing and base-class ids resolve.
 */
using Kalliope.Core;
using Kalliope.OO.Mappers;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Kalliope.OO.Tests
{
    public class DataTypeMapperTests
    {
        [Fact]
        public void MapsEachKindToItsTypeName()
        {
            var dataTypes = new List<DataType>
            {
                new TextDataType(), new LargeLengthRawDataDataType(), new LogicalDataType(),
                new DateAndTimeTemporalDataType(), new DateTemporalDataType(),
                new SignedIntegerNumericDataType(), new UnsignedIntegerNumericDataType(),
                new AutoCounterNumericDataType(), new AutoTimestampTemporalDataType(),
                new UnsignedLargeIntegerNumericDataType(), new DecimalNumericDataType(),
                new DoublePrecisionFloatingPointNumericDataType()
            };
            // Ids t0 to t11 are unique, so each lookup can match only its own element.
            for (var i = 0; i < dataTypes.Count; i++)
            {
                dataTypes[i].Id = "t" + i;
            }

            // Expected names follow list order; for example, t3, the date-and-time kind, should
            // give DateTime, and several kinds share one name.
            Assert.Equal(
                new[] { "string", "string", "bool", "DateTime", "DateOnly", "int", "int", "int", "long", "long", "decimal", "double" },
                dataTypes.Select(dt => DataTypeMapper.MapDataType(dt.Id, dataTypes)));
        }

        [Fact]
        public void FirstMatchWinsAndOthersAreUnknown()
        {
            var dataTypes = new List<DataType>
            {
                new LogicalDataType { Id = "a" }, new TextDataType { Id = "a" }, new DataType { Id = "plain" }
            };

            // Both elements have id a, and expecting bool asserts that the earlier LogicalDataType
            // wins.
            Assert.Equal("bool", DataTypeMapper.MapDataType("a", dataTypes));
            Assert.Equal("Unknown type", DataTypeMapper.MapDataType("missing", dataTypes));
            // An id that exists but belongs to the plain base class is still expected to give
            // Unknown type.
            Assert.Equal("Unknown type", DataTypeMapper.MapDataType("plain", dataTypes));
        }
    }
}
