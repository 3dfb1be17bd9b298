/*
 * Prints, for each command-line id, the type name DataTypeMapper.MapDataType finds in the list
 * below.
 */
#:project ../src/DataTypeMapper.csproj
using Kalliope.Core;
using Kalliope.OO.Mappers;

var dataTypes = new List<DataType>
{
    new TextDataType { Id = "name" },
    new DecimalNumericDataType { Id = "price" },
    new LogicalDataType { Id = "active" }
};
foreach (var id in args)
{
    Console.WriteLine($"{id}: {DataTypeMapper.MapDataType(id, dataTypes)}");
}
