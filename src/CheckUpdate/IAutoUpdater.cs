/*
 * Contract for an updater that can apply an update or revert it.
 */
namespace Valnotix.NewClient.CheckUpdate
{
    public interface IAutoUpdater
    {
        void Update();

        void RollBack();
    }
}
