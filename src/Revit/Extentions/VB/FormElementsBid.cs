/*
 * Groups three enumerations of named integer codes inside one class that has no fields or methods;
 * each enum starts at zero, so the default value of any of them is its first member.
 */
using Autodesk.Revit.DB;


namespace TelnoFen.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        /// <summary>
        /// Values run from 0 to 26 with no gaps and no repeats, so casting any int in that range
        /// gives a named member, and None is the default.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }

        /// <summary>
        /// Private, so only code inside this class can name these modes.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        }

        /// <summary>
        /// Declared public, but reachable only as far as the internal outer class allows.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy = 1,
            ModifyEnergy = 2
        }
    }
}
