/*
 * Reports whether a numbered utility is enabled by testing one bit of the XOR of two bytes stored
 * under a resource key.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using NorreLia.Data;

namespace NorreLia.Application
{
    /// <summary>
    /// Checks which utilities are enabled.
    /// </summary>

    public partial class Utilities
    {
        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>

        internal Utilities()
        {
            Initialize(this);
        }

        partial void Initialize(Utilities utilities);

        #endregion
        /// <summary>
        /// Retrieves a specified value
        /// </summary>
        /// <param name="utilityId"></param>
        /// <returns></returns>

        public bool Get(int utilityId)
        {
            Pair<Object> ResourceData = Saze90.Get("UTILITIES_RESOURCE_KEY");
            byte[] RawData = ResourceData.Two as byte[];
            byte SourceByte = RawData[0];
            byte ComparisonByte = RawData[1];
            // The flags are the XOR of the first two bytes, so the stored array must hold at least
            // two elements.
            int AndResult = SourceByte ^ ComparisonByte;
            // Utility ids count from 1: id 3 gives 2^2 = 4, so bytes 0x05 and 0x01 XOR to 0x04 and
            // the result is true.
            int Mask = Extension.ToInt(Math.Pow(2, (utilityId - 1)));
            bool Result = (AndResult & Mask) == Mask;
            return Result;
        }
    }

}
