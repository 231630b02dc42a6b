/*
 * Exception carrying a J2534 error code, with an optional last-error text taken from a
 * StringBuilder, used for failed pass-thru calls.
 */
namespace J2534_1Tool_0500
{
    using System;
    using System.Windows.Forms;
    using System.Text;

    internal class J2534Exception : Exception
    {
        public J2534Err j2534ErrorCode;
        /// <summary>
        /// Stays empty unless the StringBuilder constructor is used.
        /// </summary>
        public string lastErrorString = "";


        public J2534Exception() : base() { }

        public J2534Exception(J2534Err code) : base()
        {
            this.j2534ErrorCode = code;
        }

        public J2534Exception(J2534Err code, StringBuilder lastError) : base() { 
            this.j2534ErrorCode = code;
            this.lastErrorString = lastError.ToString();
        }
        public J2534Exception(string message, Exception inner, J2534Err code) : base(message, inner)
        {
            this.j2534ErrorCode = code;
        }

        public J2534Exception(string message, J2534Err code) : base(message)
        {
            this.j2534ErrorCode = code;
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public string SimpleDescription()
        {
            // Joins the name of the method that threw with the name of the error code.
            return this.TargetSite.Name + " " + this.j2534ErrorCode.ToString();
        }
    }
}
