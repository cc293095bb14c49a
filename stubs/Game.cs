// Stands in for the game and BannerLib.Input; its Main plays the game's part.
using System;
using System.Collections.Generic;
using BannerLib.Input;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.Localization;

namespace TaleWorlds.Localization { class TextObject(string text) { public override string ToString() => text; } }
namespace TaleWorlds.InputSystem { enum InputKey { Enter } }
namespace TaleWorlds.Engine.Screens { static class ScreenManager { public static object TopScreen = new SandBox.View.Map.MapScreen(); } }
namespace SandBox.View.Map { class MapScreen; }
namespace TaleWorlds.Library { class Mission { public static Mission Current { get; } } }
namespace TaleWorlds.Core { public interface IGameStarter; public class Game { public object GameType; } }
namespace TaleWorlds.CampaignSystem
{
    public interface IDataStore;
    public abstract class CampaignBehaviorBase { public abstract void RegisterEvents(); public abstract void SyncData(IDataStore dataStore); }
    /// <summary>
    /// This stub calls RegisterEvents at once; the game registers behaviors later, when the
    /// campaign starts.
    /// </summary>
    class CampaignGameStarter : IGameStarter { public void AddBehavior(CampaignBehaviorBase behavior) => behavior.RegisterEvents(); }
    class Campaign { public static Campaign Current; }
    /// <summary>
    /// This stub stores only the full name; the game's SetName also sets the hero's first name.
    /// </summary>
    class Hero { public static Hero MainHero; public TextObject Name; public void SetName(TextObject fullName, TextObject firstName) => Name = fullName; }
    class Clan { public static Clan PlayerClan; public TextObject Name; public void ChangeClanName(TextObject name) => Name = name; }
}
namespace BannerLib.Input
{
    enum HotKeyCategory { Invalid }
    class HotKeyManager
    {
        public static Dictionary<HotKeyCategory, string> Categories = new() { [HotKeyCategory.Invalid] = "Invalid" };
        public static List<HotKeyBase> Built = [];
        List<HotKeyBase> added = [];
        public static HotKeyManager Create(string modName) => new();
        public T Add<T>() where T : HotKeyBase, new() { T hotKey = new(); added.Add(hotKey); return hotKey; }
        public void Build() => Built.AddRange(added);
    }
    class HotKeyBase
    {
        public string DisplayName, Description, Category;
        public TaleWorlds.InputSystem.InputKey DefaultKey;
        public Func<bool> Predicate;
        protected HotKeyBase(string uid) { }
        protected virtual void OnPressed() { }
        public void Press(string key) { if (key == DefaultKey.ToString() && Predicate()) OnPressed(); }
    }
}
namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase
    {
        protected virtual void OnSubModuleLoad() { }
        protected virtual void OnGameStart(Game game, IGameStarter gameStarterObject) { }
        static void Main(string[] args)
        {
            MBSubModuleBase module = new HistoryChannelVikings.MySubModule();
            module.OnSubModuleLoad();
            Hero.MainHero = new() { Name = new(args[0]) };
            Clan.PlayerClan = new() { Name = new(args[1]) };
            Campaign.Current = new();
            module.OnGameStart(new() { GameType = Campaign.Current }, new CampaignGameStarter());
            foreach (string key in args[2..]) foreach (HotKeyBase hotKey in HotKeyManager.Built) hotKey.Press(key);
            Console.WriteLine($"{Hero.MainHero.Name} of {Clan.PlayerClan.Name}");
        }
    }
}
