/*
 * Lists the modules that an IxvotorException can be attributed to.
 */
namespace Ixvotor.Core.Globalization
{
    public enum Module
    {
        System,
        Pattern,
        PPMU,
        DPS,
        Relay,
        API,
        Datalog,
        Flow,
        DebugTool,
        MixSignal
    }
}
