/*
 * Wraps one bool in a shared reference object, false by default.
 */
namespace NestingLibPort.Util {
    class BoolFlag {
        private bool _value;

        public bool Value {
            get { return _value; }
            set { _value = value; }
        }
    }
}
