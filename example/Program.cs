// 示例：创建数据模型的各个类，填入数值并打印其内容。
using System;
using TALDANEX.Entities.DataModel;
using Range = TALDANEX.Types.Range;

// The models below refer to this storage space only through its ID string, not through the object.
var space = new DGStorageSpace { ID = "space-1", Name = "Local disk", Describe = "tiles on disk" };
Console.WriteLine($"Storage space: {space.ID} {space.Name} ({space.Describe})");

// X spans longitude from -180 to 180 and Y latitude from -90 to 90, matching the EPSG:4326 code
// set on the next line.
var world = new Range { MinX = -180, MinY = -90, MaxX = 180, MaxY = 90 };
var globalRange = new DGGlobalRange { GID = "global-1", Alias = "World", TopLevelSize = 36, GRange = world, CoordSystemID = "EPSG:4326" };
// The plain {globalRange} hole calls ToString, which the tests expect to return the Alias, so it
// prints World.
Console.WriteLine($"Global range: {globalRange} GID={globalRange.GID} top={globalRange.TopLevelSize} CS={globalRange.CoordSystemID} {Extent(globalRange.GRange)}");

var dem = new DEMModel
{
    ID = "dem-1", Alias = "Elevation", BeginLevel = 1, EndLevel = 10, Width = 256, Height = 256, CellSize = 64,
    TableName = "T_DEM", GlobalRange = globalRange.GRange, GlobalRangeID = globalRange.GID, DGStorageSpaceID = space.ID,
    ModelRange = new Range { MinX = 100, MinY = 20, MaxX = 120, MaxY = 40 },
};
// The indexer adds the key or overwrites an existing value; the tests expect a new model to start
// with no properties.
dem.CustomProperties["source"] = "survey 2026";
// DEMModels starts empty and has no setter, so nested levels are added to the list the model
// already owns.
dem.DEMModels.Add(new DEMModel { ID = "dem-1-L2", BeginLevel = 2, EndLevel = 2 });
Console.WriteLine($"DEM model: {dem.ID} {dem.Alias} levels {dem.BeginLevel}-{dem.EndLevel} size {dem.Width}x{dem.Height} cell {dem.CellSize} table {dem.TableName}");
Console.WriteLine($"  global range {dem.GlobalRangeID}, model range {Extent(dem.ModelRange)}, storage {dem.DGStorageSpaceID}");
// Index 0 is valid only because exactly one level was added above.
Console.WriteLine($"  custom property source={dem.CustomProperties["source"]}, cached levels: {dem.DEMModels.Count} ({dem.DEMModels[0].ID})");

var dom = new DOMModel { ID = "dom-1", Alias = "Imagery", TableName = "T_DOM", DGStorageSpaceID = space.ID };
dom.DommodelList.Add(new DOMModel { ID = "dom-1-L1" });
Console.WriteLine($"DOM model: {dom.ID} {dom.Alias} table {dom.TableName}, cached levels: {dom.DommodelList.Count} ({dom.DommodelList[0].ID})");

var demCell = new DEMCell { Level = 2, Row = 3, Col = 4, ModelID = dem.ID, Range = dem.ModelRange, RowOffset = 0.5f, ColOffset = 0.25f, Data = new byte[] { 1, 2, 3, 4 }, DataWidth = 4, DataHeight = 1 };
var domCell = new DOMCell { Level = 1, Row = 0, Col = 1, ModelID = dom.ID, Range = world, RowOffset = 0f, ColOffset = 1f, Data = new byte[] { 255, 0, 0 }, DataWidth = 3, DataHeight = 1 };
// BitConverter.ToString prints each byte as two hex digits joined by hyphens, here 01-02-03-04.
Console.WriteLine($"DEM cell: model {demCell.ModelID} level {demCell.Level} row {demCell.Row} col {demCell.Col} range {Extent(demCell.Range)} offsets {demCell.RowOffset}/{demCell.ColOffset} data {BitConverter.ToString(demCell.Data)} {demCell.DataWidth}x{demCell.DataHeight}");
Console.WriteLine($"DOM cell: model {domCell.ModelID} level {domCell.Level} row {domCell.Row} col {domCell.Col} range {Extent(domCell.Range)} offsets {domCell.RowOffset}/{domCell.ColOffset} data {BitConverter.ToString(domCell.Data)} {domCell.DataWidth}x{domCell.DataHeight}");

// Local function usable above its declaration; the world range prints as [-180,-90,180,90].
static string Extent(Range range) => $"[{range.MinX},{range.MinY},{range.MaxX},{range.MaxY}]";
