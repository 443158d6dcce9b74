/*
 * Where a capture is sent: the clipboard or a file, numbered the same as CSaveImageBLogicType.
 */
namespace EVNODOR.Config
{
    public enum CSaveType
    {
        ClipBoard=1,
        File=2
    }
}
