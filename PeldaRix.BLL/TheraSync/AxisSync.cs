/*
 * Holds one axis entry as a legal code and a description, through plain settable properties that
 * AxisSyncCollection fills and compares.
 */
namespace PeldaRix.BLL.TheraSync
{
    public class AxisSync
    {
        private string _legalCode;
        private string _descripiton;

        public string LegalCode
        {
            get { return _legalCode; }
            set { _legalCode = value; }
        }

        public string Descripiton
        {
            get { return _descripiton; }
            set { _descripiton = value; }
        }
    }
}
