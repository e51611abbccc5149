/*
 * Holds nine independent on/off options for wall dimensioning as one mutable object, with no logic
 * beyond storing them. Callers either pass every option at once through the nine-argument
 * constructor or start from the empty constructor and set the properties one by one.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace TelnoFen.Revit.SmartDimensions.Forms
{
    public class WallDimesioningSerializationInfo
    {
        private bool _onlyOnWall;
        private bool _onHostedElements;
        private bool _onJoinedWalls;
        private bool _centerline;
        private bool _grids;

        private bool _separateDimensions;
        private bool _removeGridsDuplicate;
        private bool _selectDimension;
        private bool _joinGridDimension;

        /// <summary>
        /// Leaves all nine options false, because bool fields default to false, so callers set only
        /// the options they need.
        /// </summary>
        public WallDimesioningSerializationInfo()
        {

        }
        /// <summary>
        /// Copies each argument into its field in parameter order. All nine parameters are bool, so
        /// two arguments passed in the wrong positions still compile and silently swap options.
        /// </summary>
        public WallDimesioningSerializationInfo(bool onlyOnWall, bool onHostedElements, bool onJoinedWalls,
            bool centerline, bool grids, bool separateDimensions, bool removeGridsDuplicate,
            bool selectDimension, bool joinGridDimension)
        {
            _onlyOnWall = onlyOnWall;
            _onHostedElements = onHostedElements;
            _onJoinedWalls = onJoinedWalls;
            _centerline = centerline;
            _grids = grids;
            _separateDimensions = separateDimensions;
            _removeGridsDuplicate = removeGridsDuplicate;
            _selectDimension = selectDimension;
            _joinGridDimension = joinGridDimension;
        }

        /// <summary>
        /// Each property reads and writes its backing field directly with no checks or side
        /// effects.
        /// </summary>
        public bool OnlyOnWall { get => _onlyOnWall; set => _onlyOnWall = value; }
        public bool OnHostedElements { get => _onHostedElements; set => _onHostedElements = value; }
        public bool OnJoinedWalls { get => _onJoinedWalls; set => _onJoinedWalls = value; }
        public bool Centerline { get => _centerline; set => _centerline = value; }
        public bool Grids { get => _grids; set => _grids = value; }
        public bool SeparateDimensions { get => _separateDimensions; set => _separateDimensions = value; }
        public bool RemoveGridsDuplicate { get => _removeGridsDuplicate; set => _removeGridsDuplicate = value; }
        public bool SelectDimension { get => _selectDimension; set => _selectDimension = value; }
        public bool JoinGridDimension { get => _joinGridDimension; set => _joinGridDimension = value; }
    }
}
