// Stand-in for the Revit API (Autodesk.Revit.UI, .DB, .ApplicationServices): a plain host of one
// document, with only the members AirLook calls. Revit itself is a CAD host and is not rebuilt.
namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
    }
}

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        /// <summary>
        /// Built from a document here, unlike Revit, whose UIApplication is constructed from an
        /// Application; this stub makes its own empty Application and wraps the given document as
        /// the active one, so ActiveUIDocument is never null, whereas Revit gives null when no
        /// document is active.
        /// </summary>
        public UIApplication(Autodesk.Revit.DB.Document activeDocument)
        {
            Application = new Autodesk.Revit.ApplicationServices.Application();
            ActiveUIDocument = new UIDocument(activeDocument);
        }

        public Autodesk.Revit.ApplicationServices.Application Application { get; }

        public UIDocument ActiveUIDocument { get; }
    }

    public class UIDocument
    {
        public UIDocument(Autodesk.Revit.DB.Document document)
        {
            Document = document;
        }

        public Autodesk.Revit.DB.Document Document { get; }
    }
}

namespace Autodesk.Revit.DB
{
    public enum DisplayUnit { IMPERIAL, METRIC }

    public enum UnitType { UT_Length, UT_Mass, UT_HVAC_Temperature, UT_HVAC_Pressure }

    public enum DisplayUnitType
    {
        DUT_METERS, DUT_DECIMAL_FEET, DUT_KILOGRAMS_MASS, DUT_POUNDS_MASS,
        DUT_CELSIUS, DUT_FAHRENHEIT, DUT_PASCALS, DUT_POUNDS_FORCE_PER_SQUARE_INCH
    }

    public class Document
    {
        private readonly Units units;

        public Document(DisplayUnit displayUnitSystem)
        {
            DisplayUnitSystem = displayUnitSystem;
            units = new Units(displayUnitSystem);
        }

        public DisplayUnit DisplayUnitSystem { get; }

        public Units GetUnits()
        {
            return units;
        }
    }

    // A document's units: the display unit of each unit type, defaulted from the unit system.
    public class Units
    {
        private readonly System.Collections.Generic.Dictionary<UnitType, FormatOptions> options =
            new System.Collections.Generic.Dictionary<UnitType, FormatOptions>();

        public Units(DisplayUnit system)
        {
            bool metric = system == DisplayUnit.METRIC;
            options[UnitType.UT_Length] = new FormatOptions(metric ? DisplayUnitType.DUT_METERS : DisplayUnitType.DUT_DECIMAL_FEET);
            options[UnitType.UT_Mass] = new FormatOptions(metric ? DisplayUnitType.DUT_KILOGRAMS_MASS : DisplayUnitType.DUT_POUNDS_MASS);
            options[UnitType.UT_HVAC_Temperature] = new FormatOptions(metric ? DisplayUnitType.DUT_CELSIUS : DisplayUnitType.DUT_FAHRENHEIT);
            options[UnitType.UT_HVAC_Pressure] = new FormatOptions(metric ? DisplayUnitType.DUT_PASCALS : DisplayUnitType.DUT_POUNDS_FORCE_PER_SQUARE_INCH);
        }

        public FormatOptions GetFormatOptions(UnitType unitType)
        {
            return options[unitType];
        }
    }

    public class FormatOptions
    {
        public FormatOptions(DisplayUnitType displayUnits)
        {
            DisplayUnits = displayUnits;
        }

        public DisplayUnitType DisplayUnits { get; set; }
    }
}
