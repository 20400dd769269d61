/*
 * xUnit tests that each build a fresh ExampleScene and check one behaviour through its input
 * helpers: switch toggling and its dialog, workbench reach timing, the workbench tap, crate damage
 * and removal, and the job save round trip.
 */
using Assets.Scripts.Models.Interactive;
using Assets.Scripts.Models.SaveModels;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void SwitchTapTogglesAndRepaintsAndLongTapOpensBoundDialog()
    {
        var scene = new ExampleScene();
        var material = scene.Switch.GetComponent<MeshRenderer>().material;
        // The switch is off and already red before any tap.
        Assert.Equal(Color.red, material.color);
        scene.Tap(scene.Switch);
        Assert.True(scene.Switch.State);
        Assert.Equal(Color.green, material.color);
        scene.Tap(scene.Switch);
        Assert.Equal(Color.red, material.color);

        scene.LongTap(scene.Switch);
        Assert.True(scene.SwitchDialog.gameObject.activeSelf);
        Assert.Same(scene.Switch, scene.SwitchDialog.DataContext);

        // Without a registered dialog, a long tap must still complete and must leave the switch
        // off.
        scene = new ExampleScene(withSwitchDialog: false);
        scene.LongTap(scene.Switch);
        Assert.False(scene.Switch.State);
    }

    [Fact]
    public void WorkbenchInReachIsCheckedAfterOneSecondThenEveryTwo()
    {
        var scene = new ExampleScene();
        scene.Player.transform.position = new Vector3 { x = 2 };
        // At 2 units there is no workbench after 1 second of frames; it is in reach after 1.5
        // seconds.
        scene.PlayFrames(2, 0.5f);
        Assert.Null(scene.Player.Workbench);
        scene.PlayFrames(1, 0.5f);
        Assert.Same(scene.Workbench, scene.Player.Workbench);

        scene.Player.transform.position = new Vector3 { x = 4 };
        // At 4 units the workbench stays through four more half-second frames and is cleared on
        // the fifth.
        scene.PlayFrames(4, 0.5f);
        Assert.Same(scene.Workbench, scene.Player.Workbench);
        scene.PlayFrames(1, 0.5f);
        Assert.Null(scene.Player.Workbench);
    }

    [Fact]
    public void WorkbenchTapShowsCraftPanel()
    {
        var scene = new ExampleScene();
        var craftPanel = scene.Player.PlayerUiController.GameScreenView.CraftPanel.gameObject;
        Assert.False(craftPanel.activeSelf);
        scene.Tap(scene.Workbench);
        Assert.True(craftPanel.activeSelf);
    }

    [Fact]
    public void HitTakesHpAndRemovesTheObjectAtExactlyZero()
    {
        var scene = new ExampleScene();
        // 4 damage times 1.5 takes the crate from 12 to 6 hp; the second hit reaches exactly 0 and
        // removes it from the scene.
        scene.Hit(scene.Crate, scene.Axe, 1.5f);
        Assert.Equal(6, scene.Crate.GetHp());
        Assert.Contains(scene.Crate, Object.FindObjectsOfType<SimpleMoveableHitable>());
        scene.Hit(scene.Crate, scene.Axe, 1.5f);
        Assert.Equal(0, scene.Crate.GetHp());
        Assert.DoesNotContain(scene.Crate, Object.FindObjectsOfType<SimpleMoveableHitable>());
    }

    [Fact]
    public void ProcessingJobRoundTripsThroughThePool()
    {
        var scene = new ExampleScene();
        var restored = new ItemProcessStatus();
        restored.RestoreFromModel(scene.Job.GetSaveModel());
        Assert.Same(scene.Coal, restored.ItemFuel);
        Assert.Same(scene.IronOre, restored.ItemProcessing);
        // Equivalent compares public members, so every time, flag and item must come back.
        Assert.Equivalent(scene.Job, restored);
    }

    [Fact]
    public void ProcessingRestoreWithEmptyNameKeepsTheItem()
    {
        var scene = new ExampleScene();
        // An empty fuel name must keep Coal, while a valid name still replaces the processed item.
        scene.Job.RestoreFromModel(new ItemProcessingSaveModel { ItemFuel = "", ItemProcessing = "Axe" });
        Assert.Same(scene.Coal, scene.Job.ItemFuel);
        Assert.Same(scene.Axe, scene.Job.ItemProcessing);
    }
}
