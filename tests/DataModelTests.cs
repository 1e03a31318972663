/*
 * Exercises the data model classes with xUnit: helpers build ranges and a fully populated DEM
 * model, and each test checks that values read back as set, that collections start empty, how
 * DGGlobalRange formats itself, and that objects survive a DataContractSerializer round trip. The
 * round-trip test also checks by reflection that every exported type of the model assembly is
 * marked serializable.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using TALDANEX.Entities.DataModel;
using Xunit;
using Range = TALDANEX.Types.Range;

public class DataModelTests
{
    /// <summary>
    /// Arguments follow Range's own order, so Extent(1, 2, 3, 4) gives MinX 1, MinY 2, MaxX 3, MaxY
    /// 4.
    /// </summary>
    static Range Extent(double minX, double minY, double maxX, double maxY)
    {
        return new Range { MinX = minX, MinY = minY, MaxX = maxX, MaxY = maxY };
    }

    /// <summary>
    /// Writes the value into memory and reads it back as a new object graph, so any member the
    /// serializer drops returns as its default and fails the caller's assertions.
    /// </summary>
    static T RoundTrip<T>(T value)
    {
        var serializer = new DataContractSerializer(typeof(T));
        using (var stream = new MemoryStream())
        {
            serializer.WriteObject(stream, value);
            // Rewinds the stream; without it ReadObject starts at the end and finds no data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }

    /// <summary>
    /// Gives the properties distinct values so a getter wired to the wrong field shows up, and adds
    /// one nested level.
    /// </summary>
    static DEMModel FilledDem()
    {
        var model = new DEMModel
        {
            ID = "dem-1", Alias = "DEM", BeginLevel = 2, EndLevel = 9, Width = 256, Height = 128,
            Scale = 0.5f, TableName = "T_DEM", CellSize = 64, OwnerID = "owner", Sequence = 3,
            GlobalRange = Extent(-180, -90, 180, 90), GlobalRangeID = "g-1",
            ModelRange = Extent(100, 20, 120, 40), TopLevelSize = 36.5f, DGStorageSpaceID = "s-1", Info = "info",
        };
        model.CustomProperties["source"] = "survey";
        model.DEMModels.Add(new DEMModel { ID = "dem-1-L3", BeginLevel = 3, EndLevel = 3 });
        return model;
    }

    [Fact]
    public void DemModelStartsWithEmptyCachesAndHoldsItsValues()
    {
        var empty = new DEMModel();
        Assert.Empty(empty.DEMModels);
        Assert.Empty(empty.CustomProperties);
        // Reflection shows DEMModels has no setter, so it can only be filled in place, unlike
        // DommodelList, which the next test replaces.
        Assert.Null(typeof(DEMModel).GetProperty(nameof(DEMModel.DEMModels)).SetMethod);

        var model = FilledDem();
        // Comparing tuples checks several properties in one assertion, element by element.
        Assert.Equal(("dem-1", "DEM", 2, 9, 256, 128), (model.ID, model.Alias, model.BeginLevel, model.EndLevel, model.Width, model.Height));
        Assert.Equal((0.5f, "T_DEM", 64, "owner", 3, "g-1"), (model.Scale, model.TableName, model.CellSize, model.OwnerID, model.Sequence, model.GlobalRangeID));
        Assert.Equal((36.5f, "s-1", "info"), (model.TopLevelSize, model.DGStorageSpaceID, model.Info));
        Assert.Equal((-180d, 90d), (model.GlobalRange.MinX, model.GlobalRange.MaxY));
        Assert.Equal(120d, model.ModelRange.MaxX);
        Assert.Equal("survey", model.CustomProperties["source"]);
        // Assert.Single fails unless there is exactly one element, and returns it.
        Assert.Equal("dem-1-L3", Assert.Single(model.DEMModels).ID);
    }

    [Fact]
    public void DomModelListStartsEmptyAndCanBeReplaced()
    {
        var model = new DOMModel { ID = "dom-1", TableName = "T_DOM" };
        Assert.Empty(model.DommodelList);
        Assert.Empty(model.CustomProperties);

        var levels = new List<DOMModel> { new DOMModel { ID = "dom-1-L1" } };
        model.DommodelList = levels;
        // Same checks reference identity: the setter keeps the given list, not a copy.
        Assert.Same(levels, model.DommodelList);
        Assert.Equal(("dom-1", "T_DOM"), (model.ID, model.TableName));
    }

    [Fact]
    public void CellsGiveBackEachValueAsSet()
    {
        var data = new byte[] { 1, 2, 3 };
        var dem = new DEMCell { Level = 4, Row = 5, Col = 6, Range = Extent(1, 2, 3, 4), ModelID = "dem-1", RowOffset = 0.25f, ColOffset = 0.75f, Data = data, DataWidth = 16, DataHeight = 8 };
        var dom = new DOMCell { Level = 7, Row = 8, Col = 9, Range = Extent(5, 6, 7, 8), ModelID = "dom-1", RowOffset = 1.5f, ColOffset = 2.5f, Data = data, DataWidth = 32, DataHeight = 24 };

        Assert.Equal((4, 5, 6, "dem-1", 0.25f, 0.75f), (dem.Level, dem.Row, dem.Col, dem.ModelID, dem.RowOffset, dem.ColOffset));
        Assert.Equal((16, 8), (dem.DataWidth, dem.DataHeight));
        Assert.Equal((7, 8, 9, "dom-1", 1.5f, 2.5f), (dom.Level, dom.Row, dom.Col, dom.ModelID, dom.RowOffset, dom.ColOffset));
        Assert.Equal((32, 24), (dom.DataWidth, dom.DataHeight));
        // The cell hands back the very array it was given, not a copy.
        Assert.Same(data, dem.Data);
        Assert.Equal((4d, 8d), (dem.Range.MaxY, dom.Range.MaxY));
    }

    [Fact]
    public void GlobalRangeShowsItsAliasOrNull()
    {
        var named = new DGGlobalRange { TopLevelSize = 36, GID = "g-1", Alias = "World", GRange = Extent(-180, -90, 180, 90), CoordSystemID = "4326" };
        Assert.Equal("World", named.ToString());
        // With no Alias set, ToString returns null rather than a type name.
        Assert.Null(new DGGlobalRange().ToString());
        // string.Join calls ToString on each element, so the list prints as its aliases.
        Assert.Equal("World, China", string.Join(", ", new List<DGGlobalRange> { named, new DGGlobalRange { Alias = "China" } }));
        Assert.Equal((36, "g-1", "4326", -90d), (named.TopLevelSize, named.GID, named.CoordSystemID, named.GRange.MinY));
    }

    [Fact]
    public void ModelNamesItsStorageSpaceById()
    {
        var space = new DGStorageSpace { ID = "s-1", Name = "Disk A", Describe = "local" };
        var model = new DOMModel { DGStorageSpaceID = space.ID };
        Assert.Equal(("s-1", "Disk A", "local"), (model.DGStorageSpaceID, space.Name, space.Describe));
    }

    [Fact]
    public void EveryClassRoundTripsThroughDataContractSerializer()
    {
        // Passing the type name as the message shows which type is not marked serializable.
        Assert.All(typeof(DGModel).Assembly.GetExportedTypes(), type => Assert.True(type.IsSerializable, type.Name));

        // Only a sample of the filled values is checked after the round trip, covering nested
        // ranges, the dictionary and the nested level list.
        var dem = RoundTrip(FilledDem());
        Assert.Equal(("dem-1", 9, 36.5f, "s-1"), (dem.ID, dem.EndLevel, dem.TopLevelSize, dem.DGStorageSpaceID));
        Assert.Equal((-180d, 20d), (dem.GlobalRange.MinX, dem.ModelRange.MinY));
        Assert.Equal("survey", dem.CustomProperties["source"]);
        Assert.Equal("dem-1-L3", Assert.Single(dem.DEMModels).ID);

        var domSource = new DOMModel { ID = "dom-1" };
        domSource.DommodelList.Add(new DOMModel { ID = "dom-1-L1" });
        var dom = RoundTrip(domSource);
        Assert.Equal("dom-1-L1", Assert.Single(dom.DommodelList).ID);

        var demCell = RoundTrip(new DEMCell { Level = 4, Range = Extent(1, 2, 3, 4), ModelID = "dem-1", RowOffset = 0.25f, Data = new byte[] { 9, 8 }, DataWidth = 16, DataHeight = 8 });
        Assert.Equal((4, "dem-1", 0.25f, 16, 8, 3d), (demCell.Level, demCell.ModelID, demCell.RowOffset, demCell.DataWidth, demCell.DataHeight, demCell.Range.MaxX));
        // Assert.Equal compares arrays by content, which is needed because the round trip makes a
        // new array.
        Assert.Equal(new byte[] { 9, 8 }, demCell.Data);
        var domCell = RoundTrip(new DOMCell { Col = 6, ColOffset = 2.5f, Data = new byte[] { 7 }, DataWidth = 32, DataHeight = 24 });
        Assert.Equal((6, 2.5f, 32, 24), (domCell.Col, domCell.ColOffset, domCell.DataWidth, domCell.DataHeight));
        Assert.Equal(new byte[] { 7 }, domCell.Data);

        var range = RoundTrip(new DGGlobalRange { TopLevelSize = 36, Alias = "World", GRange = Extent(-180, -90, 180, 90), CoordSystemID = "4326" });
        // ToString still returns World after the round trip, showing Alias is carried through
        // serialization.
        Assert.Equal(("World", 36, "4326", 180d), (range.ToString(), range.TopLevelSize, range.CoordSystemID, range.GRange.MaxX));
        var space = RoundTrip(new DGStorageSpace { ID = "s-1", Name = "Disk A", Describe = "local" });
        Assert.Equal(("s-1", "Disk A", "local"), (space.ID, space.Name, space.Describe));
    }
}
