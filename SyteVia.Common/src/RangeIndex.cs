namespace SyteVia.Common
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// The range index.
    /// </summary>
    internal class RangeIndex
    {
        /// <summary>
        /// The indices
        /// </summary>
        private readonly List<Index> indices;

        /// <summary>
        /// The error around position.
        /// </summary>
        private readonly int errorAroundPosition;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeIndex"/> class.
        /// </summary>
        /// <param name="errorAroundPosition">
        /// The error around position.
        /// </param>
        /// <param name="values">
        /// The values.
        /// </param>
        public RangeIndex(int errorAroundPosition, int[] values)
        {
            this.errorAroundPosition = errorAroundPosition;
            this.indices = new List<Index>(values.Length);
            for (var i = 0; i < values.Length; i++)
            {
                // Each detent band is value ± error/2 with integer division; for value 1000 and
                // error 50 the band is 975 to 1025, and an odd error of 51 gives the same band.
                indices.Add(new Index(values[i] - (errorAroundPosition / 2), values[i] + (errorAroundPosition / 2)));
            }
        }

        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int GetIndex(int value)
        {
            // Bounds are exclusive, so with the band 975 to 1025 the values 975 and 1025 match no
            // detent; overlapping bands resolve to the earliest one.
            return this.indices.FindIndex(i => i.Lower < value && value < i.Upper);
        }

        /// <summary>
        /// The get range.
        /// </summary>
        /// <returns>
        /// The <see cref="Tuple"/>.
        /// </returns>
        public Tuple<int, int> GetRange()
        {
            // Assumes values were given in ascending order and that at least one exists; First
            // throws on an empty list.
            return new Tuple<int, int>(indices.First().Lower, indices.Last().Upper);
        }

        /// <summary>
        /// The get range.
        /// </summary>
        /// <param name="upper">
        /// The upper index.
        /// </param>
        /// <param name="lower">
        /// The lower index.
        /// </param>
        /// <param name="includeError">
        /// The include error.
        /// </param>
        /// <returns>
        /// The <see cref="Tuple"/>.
        /// </returns>
        public Tuple<int, int> GetRange(int upper, int lower, bool includeError = false)
        {
            if (!includeError)
            {
                // Gives the gap between two detents; for bands 975 to 1025 and 1975 to 2025 that
                // is (1025, 1975).
                return new Tuple<int, int>(this.indices[upper].Upper, this.indices[lower].Lower);
            }

            // With the error included, the upper value moves back to its centre and the lower
            // value to its centre: (1000, 2000) for the example above.
            return new Tuple<int, int>(
                this.indices[upper].Upper - (this.errorAroundPosition / 2), 
                this.indices[lower].Lower + (this.errorAroundPosition / 2));
        }

        /// <summary>
        /// The is leaver.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool IsReverse(int index, int value)
        {
            // Reverse means more than a half-error below the band's lower bound; for a band of 975
            // to 1025 with error 50, values under 950 count.
            return this.indices[index].Lower - (this.errorAroundPosition / 2) > value;
        }

        /// <summary>
        /// The index.
        /// </summary>
        /// <remarks>
        /// This class only exists to save memory.
        /// </remarks>
        [DebuggerDisplay("{lower}-{upper}")]
        internal struct Index
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="Index"/> struct.
            /// </summary>
            /// <param name="lower">
            /// The lower.
            /// </param>
            /// <param name="upper">
            /// The upper.
            /// </param>
            public Index(int lower, int upper)
            {
                Lower = lower;
                Upper = upper;
            }

            /// <summary>
            /// Gets the lower.
            /// </summary>
            public int Lower { get; }

            /// <summary>
            /// Gets the upper.
            /// </summary>
            public int Upper { get; }

            /// <summary>
            /// The get hash code.
            /// </summary>
            /// <returns>
            /// The <see cref="int"/>.
            /// </returns>
            public override int GetHashCode()
            {
                // Equality stays the default field-wise comparison for structs; this only changes
                // the hash.
                return Lower ^ Upper;
            }
        }
    }
}
