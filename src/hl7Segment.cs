using System;
using System.Text.RegularExpressions;

namespace jaltaLix
{
    /// <summary>
    /// Holds the '|'-separated fields of one segment line, index 0 being the segment name, in an
    /// array of 50 slots that grows for a longer segment.
    /// </summary>
    class hl7Segment
    {
        public hl7Field[] segmentFields = new hl7Field[50];

        public hl7Segment(String data)
        {
            String[] delimitedData = Regex.Split(data, "\\|");

            Array.Resize(ref segmentFields, Math.Max(segmentFields.Length, delimitedData.Length));

            for (int i = 0; i < delimitedData.Length; i++)
            {
                segmentFields[i] = new hl7Field(delimitedData[i]);
            }
        }

        /// <summary>
        /// Returns the capacity, 50 or the field count of a longer segment, not the number of fields
        /// filled.
        /// </summary>
        public int getTotalNumberOfFields()
        {
            return this.segmentFields.Length;
        }

        public String getField(int ix)
        {
            return this.segmentFields[ix].getFieldValue();
        }
    }
}
