/*
 * Campaign behavior that publishes itself through a static Instance once registered, renames the
 * main hero and the player clan on request, and keeps nothing in saves.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Localization;

namespace HistoryChannelVikings.EventHandling
{
    public class ClanSetupBehavior : CampaignBehaviorBase
    {
        public static ClanSetupBehavior Instance { get; private set; }

        public override void RegisterEvents()
        {
            // Instance stays null until this behavior's events are registered, so callers must
            // wait for that before using it.
            Instance = this;
        }

        public override void SyncData(IDataStore dataStore)
        {
            // Saves nothing, so the module can be removed.
        }

        public void SetupVikingCharacters()
        {
            Hero.MainHero.SetName(new TextObject("Ragnar Lodbrok"), new TextObject("Ragnar"));
            Clan.PlayerClan.ChangeClanName(new TextObject("av Kattegat"));
        }
    }
}
