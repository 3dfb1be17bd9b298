/*
 * Turns a data type id into the name of a C# type, as a string, by finding the matching DataType
 * in the supplied list and testing its runtime subclass.
 */
using Kalliope.Core;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Kalliope.OO.Mappers
{
    public static class DataTypeMapper
    {
        public static string MapDataType(string id, List<DataType> dataTypes)
        {
            // Only the first entry whose Id matches counts, so later duplicates are ignored; an
            // empty list or an unmatched id gives null here.
            var dataType = dataTypes.FirstOrDefault(dt => dt.Id == id);
            if (dataType != null)
            {
                if (dataType is TextDataType || dataType is LargeLengthRawDataDataType)
                {
                    return "string";
                }
                else if (dataType is LogicalDataType)
                {
                    return "bool";
                }
                else if (dataType is DateAndTimeTemporalDataType)
                {
                    return "DateTime";
                }
                else if (dataType is DateTemporalDataType)
                {
                    return "DateOnly";
                }
                else if (dataType is SignedIntegerNumericDataType || dataType is UnsignedIntegerNumericDataType || dataType is AutoCounterNumericDataType)
                {
                    // Unsigned and auto-counter types share the int mapping with signed integers.
                    return "int";
                }
                else if (dataType is AutoTimestampTemporalDataType || dataType is UnsignedLargeIntegerNumericDataType)
                {
                    // An auto timestamp maps to long, the same as an unsigned large integer.
                    return "long";
                }
                else if (dataType is DecimalNumericDataType)
                {
                    return "decimal";
                }
                else if (dataType is DoublePrecisionFloatingPointNumericDataType)
                {
                    return "double";
                }
            }

            // Reached both for an unmatched id and for a matched subclass not tested above, so
            // callers get this marker string instead of an exception.
            return "Unknown type";
        }
    }
}
