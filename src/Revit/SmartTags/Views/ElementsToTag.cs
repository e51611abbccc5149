/*
 * Bundles a Revit View with a list of ElementOrLinkedElement entries and a TaggingConfiguration as
 * plain settable properties.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TelnoFen.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using TelnoFen.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

class ElementsToTag
{
    /// <summary>
    /// Nothing here sets any property, so each stays null until a caller assigns it.
    /// </summary>
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
