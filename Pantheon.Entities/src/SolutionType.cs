using System;

namespace Pantheon.Entities
{
    /// <summary>
    /// Services a customer, person or vehicle uses; values combine as flags.
    /// </summary>
    [Flags]
    public enum SolutionType
    {
        TalraLor = 1,
        EFleet = 2,
        Bike = 4,
        Car = 8
    }
}
