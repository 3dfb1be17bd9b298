namespace Kalliope.Core
{
    /// <summary>
    /// A data type of the information model, found by its id; its kind is the class that derives
    /// from it.
    /// </summary>
    public class DataType
    {
        public string Id { get; set; }
    }

    public class TextDataType : DataType { }
    public class LargeLengthRawDataDataType : DataType { }
    public class LogicalDataType : DataType { }
    public class DateAndTimeTemporalDataType : DataType { }
    public class DateTemporalDataType : DataType { }
    public class SignedIntegerNumericDataType : DataType { }
    public class UnsignedIntegerNumericDataType : DataType { }
    public class AutoCounterNumericDataType : DataType { }
    public class AutoTimestampTemporalDataType : DataType { }
    public class UnsignedLargeIntegerNumericDataType : DataType { }
    public class DecimalNumericDataType : DataType { }
    public class DoublePrecisionFloatingPointNumericDataType : DataType { }
}
