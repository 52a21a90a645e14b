// The CAD-model property code (props, model, config, tags) and the vectors it rests on.
using System.IO;
using Xunit;
using static Module1;
using static Program;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share native statics and run one at a time under the assembly attribute above. Structures
/// are handled as raw memory, with fields written and read at fixed byte offsets.
/// </summary>
public unsafe class CadModelTests
{
    /// <summary>
    /// Builds model properties through a property manager and initialises them as a Revit model
    /// over a document with the given display units. The assertion stops a test at once if
    /// initialisation fails.
    /// </summary>
    private static Prop_Model_Base* RevitModel(Autodesk.Revit.DB.DisplayUnit units)
    {
        // The first argument to PropertyManager comes back as the model's ATT_MODEL_ID. The units
        // test reads 3 here.
        Prop_Model_Base* model = CreateModelProps(PropertyManager(3, null));
        Assert.True(InitializeRevitModel((Prop_Model_Revit*)model, new Autodesk.Revit.UI.UIApplication(new Autodesk.Revit.DB.Document(units))));
        return model;
    }

    /// <summary>
    /// Returns a part with its name set and a double written at offset 2856. A part made with 35.5
    /// later reports ATT_PART_AMBTEMP as 35.5f, so this offset feeds that attribute.
    /// </summary>
    private static Prop_Part_Base* Part(string name, double ambientTemperature)
    {
        var part = (Prop_Part_Base*)Block(4648);
        SetPartName(part, W(name));
        *(double*)((byte*)part + 2856) = ambientTemperature;
        return part;
    }

    /// <summary>
    /// Writes a part and a scene to one file, reads both into fresh blocks, and checks that names,
    /// strings, scalars and vectors survive.
    /// </summary>
    [Fact]
    public void PartPropsRoundTripThroughAFile()
    {
        string file = Path.GetTempFileName();
        Cad_Property_Manager_Base* manager = PropertyManager(1, file);
        Prop_Model_Base* model = RevitModel(Autodesk.Revit.DB.DisplayUnit.METRIC);
        Prop_Part_Base* part = Part("Heat sink", 35.5);
        // The 532 bytes copied from the model's offset 12 are what the part later reports as
        // ATT_PART_SCORSMODEL_DIR. For a metric document that is DUT_METERS.
        memmove((byte*)part + 1032, (byte*)model + 12, 532u);
        wcscpy_s((char*)((byte*)part + 1572), 512u, W("Aluminum"));

        // The part record is written before the scene record on the same stream, so the reads
        // below must follow the same order to land on the right bytes.
        _iobuf* fp = OpenFile(manager, W(file), W("wb"));
        Assert.True(WritePartProps(part, fp));
        Assert.True(WriteSceneProps((Scene_Props_WF*)((byte*)model + 544), fp));
        CloseFile(manager, fp);
        var read = (Prop_Part_Base*)Block(4648);
        // Only the scene section at offset 544 of this 976-byte block is filled by the read. It is
        // then queried through the model getter.
        var scene = (Prop_Model_Base*)Block(976);
        fp = OpenFile(manager, W(file), W("rb"));
        Assert.True(ReadPartProps(read, fp));
        Assert.True(ReadSceneProps((Scene_Props_WF*)((byte*)scene + 544), fp));
        CloseFile(manager, fp);

        Assert.Equal("Heat sink", new string(GetPartName(read)));
        char* text = (char*)Block(1024);
        Assert.True(GetPartAttribute(read, ATT_PART_ID.ATT_PART_SCORSMODEL, text));
        Assert.Equal("Aluminum", new string(text));
        Assert.True(GetPartAttribute(read, ATT_PART_ID.ATT_PART_SCORSMODEL_DIR, text));
        Assert.Equal("DUT_METERS", new string(text));
        float* value = (float*)Block(12);
        Assert.True(GetPartScalarAttribute(read, ATT_PART_ID.ATT_PART_AMBTEMP, value));
        // 35.5 is exactly representable both as a double and as a float, so an exact float
        // comparison is valid after the narrowing.
        Assert.Equal(35.5f, value[0]);
        Assert.True(GetModelAttribute(scene, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR, value));
        // 0.57735 is about 1/√3, the component of a unit vector with three equal parts. It is
        // compared to 4 decimal places.
        Assert.Equal(0.57735f, value[0], 4);
        // RemoveFile deletes the path the manager was created with, which is the file written
        // above.
        Assert.True(RemoveFile(manager));
        Assert.False(File.Exists(file));
    }

    /// <summary>
    /// A read from a stream that does not hold a whole record, or from a null stream, must return
    /// false.
    /// </summary>
    [Fact]
    public void ReadingATruncatedFileFails()
    {
        string file = Path.GetTempFileName();
        Cad_Property_Manager_Base* manager = PropertyManager(1, file);
        _iobuf* fp = OpenFile(manager, W(file), W("wb"));
        Assert.True(WritePartProps(Part("Fan", 20), fp));
        CloseFile(manager, fp);
        // The file is resized to 3000 bytes before it is read back.
        using (var stream = new FileStream(file, FileMode.Open)) stream.SetLength(3000);
        fp = OpenFile(manager, W(file), W("rb"));
        Assert.False(ReadPartProps((Prop_Part_Base*)Block(4648), fp));
        CloseFile(manager, fp);
        // A null stream is refused outright rather than dereferenced.
        Assert.False(ReadPartProps((Prop_Part_Base*)Block(4648), null));
        // With the file emptied, ReadObjectProps must also report failure.
        using (var stream = new FileStream(file, FileMode.Open)) stream.SetLength(0);
        fp = OpenFile(manager, W(file), W("rb"));
        Assert.False(ReadObjectProps((Prop_Object_Base*)Block(4648), fp));
        CloseFile(manager, fp);
        File.Delete(file);
    }

    /// <summary>
    /// Two models built from metric and imperial documents take their unit system and unit text
    /// from the document. Resets then restore the light direction, up vector and scale.
    /// </summary>
    [Fact]
    public void RevitModelTakesItsUnitsFromTheDocumentAndResets()
    {
        Prop_Model_Base* metric = RevitModel(Autodesk.Revit.DB.DisplayUnit.METRIC);
        Prop_Model_Base* imperial = RevitModel(Autodesk.Revit.DB.DisplayUnit.IMPERIAL);
        int value;
        Assert.True(GetModelAttribute(metric, ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM, &value));
        Assert.Equal((int)Autodesk.Revit.DB.DisplayUnit.METRIC, value);
        GetModelAttribute(imperial, ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM, &value);
        Assert.Equal((int)Autodesk.Revit.DB.DisplayUnit.IMPERIAL, value);
        // Offset 12 + 8 + 2 × 132 = 284 bytes into the model, which is 132 wide characters past
        // the start of the unit text block, holds DUT_FAHRENHEIT for the imperial document.
        Assert.Equal("DUT_FAHRENHEIT", new string((char*)((byte*)imperial + 12 + 8 + 2 * 132)));
        Assert.True(GetModelAttribute(metric, ATT_MODEL_ID.ATT_MODEL_ID, &value));
        Assert.Equal(3, value);

        // The two doubles written next overwrite model fields, so the resets below must actually
        // restore values rather than pass on defaults.
        float* v = (float*)Block(12);
        *(double*)((byte*)metric + 560) = 0;
        *(double*)((byte*)metric + 896) = 4;
        Assert.True(ResetLightDirection((Prop_Model_Revit*)metric));
        Assert.True(ResetScale((Prop_Model_Revit*)metric));
        GetModelAttribute(metric, ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR, v);
        // After the reset the light direction is (0.57735, 0.57735, 0.57735), checked with the
        // approximate comparer. The up vector becomes (0, 0, 1) and the scale becomes (1, 1, 1).
        Assert.Equal(new[] { 0.57735f, 0.57735f, 0.57735f }, new[] { v[0], v[1], v[2] }, new ApproximateComparer());
        GetModelAttribute(metric, ATT_MODEL_ID.ATT_MODEL_UP_VECTOR, v);
        Assert.Equal(new[] { 0f, 0f, 1f }, new[] { v[0], v[1], v[2] });
        GetModelAttribute(metric, ATT_MODEL_ID.ATT_MODEL_SCALE, v);
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { v[0], v[1], v[2] });
        // A freshly initialised model starts with an empty part list.
        Assert.Equal(0u, PartVectorSize(GetPartList(metric)));
    }

    /// <summary>
    /// Each getter is overloaded by the type of its output buffer. An id succeeds only with the
    /// buffer type it belongs to, and any other type returns false.
    /// </summary>
    [Fact]
    public void AttributeGettersAnswerTheirIdsAndRefuseOthers()
    {
        Prop_Model_Base* model = RevitModel(Autodesk.Revit.DB.DisplayUnit.METRIC);
        float* v = (float*)Block(12);
        int value;
        char* text = (char*)Block(1024);
        // Vector ids fill three floats and refuse an int buffer.
        foreach (ATT_MODEL_ID id in new[] { ATT_MODEL_ID.ATT_MODEL_LIGHT_DIR, ATT_MODEL_ID.ATT_MODEL_UP_VECTOR, ATT_MODEL_ID.ATT_MODEL_SCALE,
            ATT_MODEL_ID.ATT_MODEL_ORIGIN, ATT_MODEL_ID.ATT_MODEL_EXTENT, ATT_MODEL_ID.ATT_MODEL_CENTER })
        {
            Assert.True(GetModelAttribute(model, id, v));
            Assert.False(GetModelAttribute(model, id, &value));
        }
        // Integer ids fill an int and refuse a float buffer.
        foreach (ATT_MODEL_ID id in new[] { ATT_MODEL_ID.ATT_MODEL_UNIT_SYSTEM, ATT_MODEL_ID.ATT_MODEL_EXT_APP, ATT_MODEL_ID.ATT_MODEL_ID })
        {
            Assert.True(GetModelAttribute(model, id, &value));
            Assert.False(GetModelAttribute(model, id, v));
        }
        // Only ATT_MODEL_VIEW_MTX accepts a 4×4 matrix buffer.
        Assert.True(GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_VIEW_MTX, (CppImplementationDetails.Matrix4x4*)Block(64)));
        Assert.False(GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_SCALE, (CppImplementationDetails.Matrix4x4*)Block(64)));
        Assert.True(GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_EXT_APP, text));
        Assert.False(GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_ID, text));
        // A null text buffer is refused even for an id that accepts text.
        Assert.False(GetModelAttribute(model, ATT_MODEL_ID.ATT_MODEL_EXT_APP, (char*)null));

        Prop_Part_Base* part = Part("Inlet", 21);
        // For a part, GetPartAttribute accepts ATT_PART_PHYS as a vector. Scalar ids such as
        // ATT_PART_AMBTEMP must go through GetPartScalarAttribute.
        Assert.True(GetPartAttribute(part, ATT_PART_ID.ATT_PART_PHYS, v));
        Assert.False(GetPartAttribute(part, ATT_PART_ID.ATT_PART_AMBTEMP, v));
        // Each of these four ids is accepted as a scalar, but ATT_PART_PHYS is not.
        foreach (ATT_PART_ID id in new[] { ATT_PART_ID.ATT_PART_AMBTEMP, ATT_PART_ID.ATT_PART_PRESSURE, ATT_PART_ID.ATT_PART_MAGNX, ATT_PART_ID.ATT_PART_GRADIO })
            Assert.True(GetPartScalarAttribute(part, id, v));
        Assert.False(GetPartScalarAttribute(part, ATT_PART_ID.ATT_PART_PHYS, v));
        Assert.False(GetPartAttribute(part, ATT_PART_ID.ATT_PART_PHYS, text));
        Assert.Equal(0, text[0]);

        Cad_Property_Manager_Base* manager = PropertyManager(1, null);
        // The text at offset 1032 of the manager is what ATT_CADAPP_ID_PATH returns.
        wcscpy_s((char*)((byte*)manager + 1032), 512u, W("/opt/revit"));
        Assert.True(GetCadAppAttribute(manager, ATT_CADAPP_ID.ATT_CADAPP_ID_PATH, text));
        Assert.Equal("/opt/revit", new string(text));
        // Any id other than the path is refused, as is a null output buffer.
        Assert.False(GetCadAppAttribute(manager, (ATT_CADAPP_ID)1, text));
        Assert.False(GetCadAppAttribute(manager, ATT_CADAPP_ID.ATT_CADAPP_ID_PATH, null));
    }

    /// <summary>
    /// The part vector must keep every element, in order, across reallocations.
    /// </summary>
    [Fact]
    public void PartVectorGrowsPastItsCapacityKeepingEveryElement()
    {
        Prop_Model_Base* model = CreateModelProps(PropertyManager(1, null));
        std.PartVector* parts = GetPartList(model);
        // A single slot is reused for every push, so each push must copy the pointer it points at
        // rather than keep the slot's address. Otherwise every element would read as the last
        // part.
        var slot = (Prop_Part_Base**)Block(4);
        for (int i = 0; i < 9; i++)
        {
            *slot = Part("P" + i, i);
            PartVectorPushBack(parts, slot);
        }
        // An element of the vector itself, pushed while the vector is full, survives the reallocation.
        while (PartVectorSize(parts) < PartVectorCapacity(parts))
        {
            *slot = Part("P" + PartVectorSize(parts), 0);
            PartVectorPushBack(parts, slot);
        }
        // At this point the vector is full, so the next push must reallocate.
        uint size = PartVectorSize(parts);
        PartVectorPushBack(parts, PartVectorAt(parts, 0));
        Assert.Equal(size + 1, PartVectorSize(parts));
        // Growth is checked only as capacity exceeding the old size, with no growth factor
        // assumed.
        Assert.True(PartVectorCapacity(parts) > size);
        for (uint i = 0; i < size; i++)
            Assert.Equal("P" + i, new string(GetPartName((Prop_Part_Base*)*(int*)PartVectorAt(parts, i))));
        Assert.Equal("P0", new string(GetPartName((Prop_Part_Base*)*(int*)PartVectorAt(parts, size))));
    }

    /// <summary>
    /// Launch configurations keep the command text unchanged, read the folder name from offset
    /// 2052, and let NormalizeConfigPaths rewrite a signal's paths.
    /// </summary>
    [Fact]
    public void LaunchConfigurationsKeepTheCommandAndNormalisePaths()
    {
        var configs = (Cad_Model_Configs*)Block(3088);
        // Arguments after the executable stay part of the stored command.
        Assert.True(SetLaunchCommand(configs, W(@"C:\Revit\Revit.exe /nosplash")));
        char* text = (char*)Block(1024);
        Assert.True(GetLaunchCommand(configs, text));
        Assert.Equal(@"C:\Revit\Revit.exe /nosplash", new string(text));
        // GetFolderName returns whatever text sits at offset 2052.
        wcscpy_s((char*)((byte*)configs + 2052), 512u, W("Study1"));
        Assert.True(GetFolderName(configs, text));
        Assert.Equal("Study1", new string(text));

        var signal = (_tagDsPushInSignal**)Block(4);
        *signal = InitPushInSignal((_tagDsPushInSignal*)Block(13318));
        wcscpy_s((char*)((byte*)*signal + 1030), 512u, W(@"C:\Docs\Study1\"));
        wcscpy_s((char*)((byte*)*signal + 2054), 512u, W(@"C:\Temp"));
        // NormalizeConfigPaths turns backslashes in the document folder into forward slashes and
        // keeps the trailing separator. The temp folder is left with its backslashes.
        NormalizeConfigPaths(configs, *signal);
        Assert.True(GetDocFolder(*signal, text));
        Assert.Equal("C:/Docs/Study1/", new string(text));
        Assert.True(GetTempFolder(*signal, text));
        Assert.Equal(@"C:\Temp", new string(text));
        // A null signal is refused.
        Assert.False(GetDocFolder(null, text));
        // The same signal pushed twice counts as two configurations, so duplicates are not merged.
        SignalVectorPushBack((std.SignalVector*)((byte*)configs + 3076), signal);
        SignalVectorPushBack((std.SignalVector*)((byte*)configs + 3076), signal);
        Assert.Equal(2, GetConfigCount(configs));
    }

    /// <summary>
    /// SetLaunchCommand accepts 511 characters and refuses 512 or more, as well as null.
    /// </summary>
    [Fact]
    public void LaunchCommandsOf512CharactersOrMoreAreRefused()
    {
        var configs = (Cad_Model_Configs*)Block(3088);
        Assert.True(SetLaunchCommand(configs, W(new string('x', 511))));
        Assert.False(SetLaunchCommand(configs, W(new string('y', 512))));
        // A refused set leaves the previous command in place, as the read below shows.
        Assert.False(SetLaunchCommand(configs, null));
        char* text = (char*)Block(1024);
        GetLaunchCommand(configs, text);
        Assert.Equal(new string('x', 511), new string(text));
    }

    /// <summary>
    /// A tag group holds its UUID at offset 8 and a name. Tagged entities are added to the group,
    /// and the group is added to the manager.
    /// </summary>
    [Fact]
    public void TaggedEntitiesGoIntoAGroupWithTheirSids()
    {
        var manager = (Cad_TagGroupManager*)Block(16);
        // A manager with no groups reports none.
        Assert.False(HasTagGroups(manager));
        var group = (CadTagGroup**)Block(4);
        *group = (CadTagGroup*)Block(1172);
        TagGroupIoConstruct(GetTagGroupIo(*group));
        wcscpy_s((char*)((byte*)*group + 8), 64u, W("{A1}"));
        wcscpy_s(GetTagGroupName(*group), 256u, W("Inlets"));
        var entity = (CadTaggedEntity**)Block(4);
        foreach (string name in new[] { "Inlet 1", "Inlet 2" })
        {
            *entity = (CadTaggedEntity*)Block(1036);
            TaggedEntityIoConstruct(GetEntityIo(*entity));
            wcscpy_s(GetEntityName(*entity), 512u, W(name));
            Assert.True(SetEntitySid(*entity, W("SID:" + name)));
            // A second SetEntitySid replaces the first, so the entity keeps only the sid- value.
            Assert.True(SetEntitySid(*entity, W("sid-" + name)));
            // The entity slot is reused for both entities, so the vector must copy the pointer
            // value on each push.
            EntityVectorPushBack(GetTaggedEntities(*group), entity);
        }
        GroupVectorPushBack(GetTagGroups(manager), group);
        Assert.True(HasTagGroups(manager));
        // Group and entity vector elements are read as 4-byte ints and cast back to their pointer
        // types.
        Assert.Equal("Inlets", new string(GetTagGroupName((CadTagGroup*)*(int*)GroupVectorAt(GetTagGroups(manager), 0))));
        Assert.Equal(2u, EntityVectorSize(GetTaggedEntities(*group)));
        var second = (CadTaggedEntity*)*(int*)EntityVectorAt(GetTaggedEntities(*group), 1);
        Assert.Equal("Inlet 2", new string(GetEntityName(second)));
        Assert.Equal("sid-Inlet 2", new string(GetEntitySid(second)));
    }

    /// <summary>
    /// Names may contain inner spaces and dots. They may not be empty, start or end with a space or
    /// dot, or contain any of the listed reserved characters.
    /// </summary>
    [Fact]
    public void EntityNamesRefuseEdgesAndReservedCharacters()
    {
        Assert.True(IsValidEntityName(W("Part 1.step")));
        Assert.False(IsValidEntityName(null));
        // Empty names, and leading or trailing spaces or dots, are rejected.
        foreach (string name in new[] { "", " lead", ".lead", "trail ", "trail." })
            Assert.False(IsValidEntityName(W(name)), name);
        // Each reserved character is tried between two letters, so only the character itself can
        // cause the rejection.
        foreach (char c in "\"'*,/:<>?\\|")
            Assert.False(IsValidEntityName(W("a" + c + "b")), c.ToString());
    }

    /// <summary>
    /// The UUID comparison is exact. Neighbouring values, a longer string and a prefix all fail to
    /// match.
    /// </summary>
    [Fact]
    public void TagGroupUuidMatchesOnlyTheSameString()
    {
        var group = (CadTagGroup*)Block(1172);
        TagGroupIoConstruct(GetTagGroupIo(group));
        wcscpy_s((char*)((byte*)group + 8), 64u, W("{B2-77}"));
        Assert.True(IsTagGroupUuid(group, W("{B2-77}")));
        Assert.False(IsTagGroupUuid(group, W("{B2-78}")));
        Assert.False(IsTagGroupUuid(group, W("{B2-76}")));
        Assert.False(IsTagGroupUuid(group, W("{B2-77}X")));
        Assert.False(IsTagGroupUuid(group, W("{B2-7")));
    }

    /// <summary>
    /// Twenty pushes go past the initial capacity of both vectors. Values 16 to 320 in steps of 16
    /// must come back in insertion order.
    /// </summary>
    [Fact]
    public void EntityAndSignalVectorsGrowPastTheirCapacity()
    {
        var entities = EntityVectorConstruct((std.EntityVector*)Block(12));
        var signals = SignalVectorConstruct((std.SignalVector*)Block(12));
        // One 4-byte slot is rewritten before each push, so the vectors must store copies of its
        // value.
        var slot = (int*)Block(4);
        for (int i = 1; i <= 20; i++)
        {
            *slot = i * 16;
            EntityVectorPushBack(entities, (CadTaggedEntity**)slot);
            SignalVectorPushBack(signals, (_tagDsPushInSignal**)slot);
        }
        Assert.Equal(20u, EntityVectorSize(entities));
        Assert.Equal(20u, SignalVectorSize(signals));
        for (uint i = 0; i < 20; i++)
        {
            Assert.Equal((int)(i + 1) * 16, *(int*)EntityVectorAt(entities, i));
            Assert.Equal((int)(i + 1) * 16, *(int*)SignalVectorAt(signals, i));
        }
        // After destruction the entity vector reports a size of 0.
        EntityVectorDestruct(entities);
        Assert.Equal(0u, EntityVectorSize(entities));
    }

    /// <summary>
    /// Compares floats within 1e-4, enough for values such as 0.57735 that are results of
    /// floating-point arithmetic.
    /// </summary>
    private class ApproximateComparer : System.Collections.Generic.IEqualityComparer<float>
    {
        public bool Equals(float x, float y) => System.Math.Abs(x - y) < 1e-4;

        /// <summary>
        /// Every value hashes to 0, so hashing never separates two floats that Equals treats as
        /// equal.
        /// </summary>
        public int GetHashCode(float value) => 0;
    }
}
