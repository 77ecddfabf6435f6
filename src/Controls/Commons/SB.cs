/*
 * Two members, SB_HORZ and SB_VERT, taking implicit values 0 and 1.
 */
namespace Valnotix.NewClient.Controls.Commons
{
    public enum SB
    {
        SB_HORZ,
        SB_VERT,
    }
}
