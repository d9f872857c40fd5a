using System;

namespace jaltaLix
{
    /// <summary>
    /// Keeps the text of one field of an hl7Segment.
    /// </summary>
    class hl7Field
    {
        private String fieldValue;

        public hl7Field(String data)
        {
            this.fieldValue = data;
        }

        public String getFieldValue()
        {
            return this.fieldValue;
        }
    }
}
