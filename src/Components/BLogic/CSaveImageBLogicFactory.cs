/*
 * Maps a save type to the capture action that handles it. File gives CSaveFileBLogic. Every other
 * value, including numbers outside the enum, gives CSaveClipBoardBLogic. The two overloads do this
 * for two enums with matching names and values.
 */
using EVNODOR.Config;
namespace EVNODOR.Components.BLogic
{
    public enum CSaveImageBLogicType
    {
        ClipBoard=1,
        File=2

    }
    public class CSaveImageBLogicFactory
    {
        public CSaveImageBLogicFactory()
        {
        }
        public CSaveImageBLogic create(CSaveImageBLogicType type)
        {
            switch (type)
            {
                case CSaveImageBLogicType.File:
                    return new CSaveFileBLogic();
                default:
                    return new CSaveClipBoardBLogic();
               
            }
        }
        public CSaveImageBLogic create(EVNODOR.Config.CSaveType type)
        {
            switch (type)
            {
                case CSaveType.File:
                    return new CSaveFileBLogic();
                default:
                    return new CSaveClipBoardBLogic();
               
            }
        }
    }
}
