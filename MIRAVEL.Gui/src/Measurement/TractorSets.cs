/*
 * Mutable value type grouping a tractor name, an intended setup and a Lift flag with lists of
 * options; the lists are null in a default instance.
 */
using System.Collections.Generic;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Gui.Measurement
{
    public struct TractorSets
    {
        public string Tractor;
        public List<string> Wheel;
        public SIntendedSetup IntendedSetup;
        public List<string> Material;
        public bool Lift;
        public List<int> CamConnector;
        public List<int> HeightPosition;
    }
}
