using System;
using System.Text.RegularExpressions;

namespace jaltaLix
{
    /// <summary>
    /// Holds up to 50 fields in a fixed-size array.
    /// </summary>
    class hl7Segment
    {
        public hl7Field[] segmentFields = new hl7Field[50];

        public hl7Segment(String data)
        {
            String[] delimitedData = Regex.Split(data, "([\\|\\])");

            for (int i = 0; i < delimitedData.Length; i++)
            {
                segmentFields[i] = new hl7Field(delimitedData[i + 1]);
            }
        }

        /// <summary>
        /// Returns the capacity, 50, not the number of fields filled.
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
