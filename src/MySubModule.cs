/*
 * Registers a hotkey when the module loads and, for campaign games only, adds a ClanSetupBehavior
 * to the campaign. The hotkey's predicate allows it only on the campaign map outside missions.
 * Pressing it calls SetupVikingCharacters on ClanSetupBehavior.Instance.
 */
using System;

using BannerLib.Input;

using HistoryChannelVikings.EventHandling;

using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.InputSystem;
using TaleWorlds.Library;
using TaleWorlds.Localization;
using TaleWorlds.MountAndBlade;

namespace HistoryChannelVikings
{
    public class MySubModule : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            HotKeyManager manager = HotKeyManager.Create("HistoryChannelVikings");
            manager.Add<SetupClanHotkey>();
            // Build is called after every Add, so each hotkey type added above is included when
            // the set is built.
            manager.Build();
        }

        protected override void OnGameStart(Game game, IGameStarter gameStarterObject)
        {
            // Other game types return here, before the cast below, and get no clan setup behavior.
            if (!(game.GameType is Campaign)) return;

            CampaignGameStarter initializer = (CampaignGameStarter)gameStarterObject;

            initializer.AddBehavior(new ClanSetupBehavior());
        }
    }

    internal class SetupClanHotkey : HotKeyBase
    {
        public SetupClanHotkey() : base("SetupClanHotkey")
        {
            DisplayName = "Become Ragnar";
            Description = "Become Ragnar Lodbrok! You can uninstall the mod after using this and saving your game.";
            DefaultKey = InputKey.Enter;
            Category = HotKeyManager.Categories[HotKeyCategory.Invalid];
            Predicate = IsKeyActive;
        }

        private bool IsKeyActive()
        {
            // The key stays inactive while the player clan's name is "av Kattegat".
            return Campaign.Current != null && Mission.Current == null && TaleWorlds.Engine.Screens.ScreenManager.TopScreen is SandBox.View.Map.MapScreen && Clan.PlayerClan.Name.ToString() != "av Kattegat";
        }

        protected override void OnPressed()
        {
            ClanSetupBehavior.Instance.SetupVikingCharacters();
        }
    }
}
