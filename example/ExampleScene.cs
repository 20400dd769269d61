/*
 * Builds a small game scene by hand and then drives it as the engine would. The constructor clears
 * every object left from an earlier scene, puts three items in the static item pool and creates
 * the game manager, the player with its UI chain, the switch, an optional switch dialog, a
 * workbench, a crate and a processing job. It then sends Awake and Start to every object.
 * PlayFrames sets the frame time and broadcasts Update. Tap, LongTap and Hit look up the target's
 * interface component and call it. The object list and the pool are static, so only the most
 * recently built scene is live.
 */
using Assets.Scripts.Controllers;
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using Assets.Scripts.Models.Factories;
using Assets.Scripts.Models.Interactive;
using Assets.Scripts.Models.Interactive.Electricity;
using Assets.Scripts.Models.Interactive.Electricity.Base;
using Assets.Scripts.Models.Interactive.Interfaces;
using Assets.Scripts.Models.Items;
using Assets.Scripts.UI;
using Assets.Scripts.UI.GameUi;
using Assets.Scripts.UI.GameUi.Electricity;
using UnityEngine;

// Plays the engine's part: builds the scene the editor would load, sends it messages, passes on input.
public class ExampleScene
{
    public PlayerViewController Player;
    public ElectricSwitchComponent Switch;
    public ElectricSwitchDialogView SwitchDialog;
    public WorkbenchController Workbench;
    public SimpleMoveableHitable Crate;
    /// <summary>
    /// 4 damage points times the 1.5 coefficient the tests use gives 6 per hit, so the crate's 12
    /// points last exactly two hits.
    /// </summary>
    public ItemBase Axe = new ItemBase { Names = new[] { "Axe" }, DamagePoints = 4 };
    public ItemBase Coal = new ItemBase { Names = new[] { "Coal" } };
    public ItemBase IronOre = new ItemBase { Names = new[] { "IronOre" } };
    public ItemProcessStatus Job;

    /// <summary>
    /// With false, DisplayManager has no switch dialog to show on a long tap.
    /// </summary>
    public ExampleScene(bool withSwitchDialog = true)
    {
        // Without this, objects from an earlier scene would also get Start and Update.
        // FindObjectsOfType returns a copied array, so destroying objects inside the loop does not
        // disturb it.
        foreach (var transform in Object.FindObjectsOfType<Transform>())
        {
            Object.Destroy(transform.gameObject);
        }

        // This is set before any component runs, so name lookups find these exact instances.
        FactoryManager.ItemBasePool = new ItemBasePool { Items = { Axe, Coal, IronOre } };
        var gameManager = new GameObject("GameManager").AddComponent<GameManager>();

        var craftPanel = new GameObject("CraftPanel");
        // The panel starts hidden so that a workbench tap can be seen turning it on.
        craftPanel.SetActive(false);
        var player = new GameObject("Player");
        Player = player.AddComponent<PlayerViewController>();
        Player.PlayerUiController = player.AddComponent<PlayerUiController>();
        Player.PlayerUiController.GameScreenView = player.AddComponent<GameScreenView>();
        Player.PlayerUiController.GameScreenView.CraftPanel = craftPanel.AddComponent<CraftPanel>();
        gameManager.LevelManager.Player = Player;

        var switchObject = new GameObject("Switch");
        Switch = switchObject.AddComponent<ElectricSwitchComponent>();
        // The interactive component gets this object's renderer, whose material colour is what the
        // tests read.
        switchObject.AddComponent<ElectricSwitchInteractive>().SwitchRenderer = switchObject.AddComponent<MeshRenderer>();
        if (withSwitchDialog)
        {
            var dialog = new GameObject("ElectricSwitchDialogView");
            dialog.SetActive(false);
            SwitchDialog = dialog.AddComponent<ElectricSwitchDialogView>();
            // DisplayManager matches views by type name, so this registration is the only thing a
            // long tap on the switch can open.
            gameManager.DisplayManager.DialogViews.Add(SwitchDialog);
        }

        Workbench = new GameObject("Workbench").AddComponent<WorkbenchController>();
        Crate = new GameObject("Crate").AddComponent<SimpleMoveableHitable>();
        Crate.StrengthPoints = 12;
        // 4 of 10 fuel seconds and 2 of 6 conversion seconds, with OnProgress true, give the save
        // round trip non-default values to compare.
        Job = new ItemProcessStatus { ItemFuel = Coal, ItemProcessing = IronOre, FullFuelBurnTime = 10, CurrentFuelBurnTime = 4, FullResourceConversionTime = 6, CurrentResourceConversionTime = 2, OnProgress = true };

        // Awake goes to all objects before Start, because GameManager's Start calls Init on
        // components that must already exist and be awake.
        Send("Awake");
        Send("Start");
    }

    public void Send(string message)
    {
        // The stub gives every GameObject exactly one Transform, so each object gets the message
        // once.
        foreach (var transform in Object.FindObjectsOfType<Transform>())
        {
            transform.gameObject.SendMessage(message);
        }
    }

    public void PlayFrames(int count, float deltaTime)
    {
        // All count frames use the same step, so 4 frames of 0.5 advance 2 seconds.
        Time.deltaTime = deltaTime;
        for (var i = 0; i < count; i++)
        {
            Send("Update");
        }
    }

    public void Tap(Component target)
    {
        // If the target has no IBaseInteractive, GetComponent gives null and this call throws.
        target.GetComponent<IBaseInteractive>().Use(Player);
    }

    public void LongTap(Component target)
    {
        target.GetComponent<ILongTapInteractive>().ByLongTapUse();
    }

    public void Hit(Component target, ItemBase item, float damageCoeff)
    {
        target.GetComponent<IHitable>().Hit(item, damageCoeff);
    }
}
