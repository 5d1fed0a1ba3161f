/*
 * Adds an empty parameterless constructor and a private nested enum that gives each read or write
 * operation its numeric function code.
 */
namespace E150
{
    partial class Modbus
    {
        public Modbus()
        {

        }

        enum FUNCTION_CODE
        {
            READ_COIL = 1,
            READ_DIS_INPUT = 2,
            READ_HOLD_REGISTER = 3,
            READ_INPUT_REGISTER = 4,
            WRITE_UNI_COIL = 5,
            WRITE_UNI_REGISTER = 6,
            WRITE_MULTI_COIL = 7,
            WRITE_MULTI_REGISTER = 8,
        }
    }
}
