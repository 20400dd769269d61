/*
 * Runs the example scene and prints each result: the switch state and colour over taps, a long tap
 * opening the bound dialog, workbench reach at two distances, a workbench tap, two axe hits on the
 * crate, and a job saved and then restored into a fresh status.
 */
using System;
using System.Linq;
using Assets.Scripts.Models.Interactive;
using UnityEngine;

var scene = new ExampleScene();
var material = scene.Switch.GetComponent<MeshRenderer>().material;
for (var taps = 0; taps < 3; taps++)
{
    // Pass 0 prints the state before any tap, so the three lines read off/red, on/green, off/red.
    if (taps > 0)
    {
        scene.Tap(scene.Switch);
    }

    Console.WriteLine($"Switch after {taps} taps: on {scene.Switch.State}, red {material.color.Equals(Color.red)}, green {material.color.Equals(Color.green)}");
}

scene.LongTap(scene.Switch);
Console.WriteLine($"Long tap: dialog shown {scene.SwitchDialog.gameObject.activeSelf}, bound {scene.SwitchDialog.DataContext == scene.Switch}");

foreach (var distance in new[] { 2f, 4f })
{
    // Each distance gets the same 2 seconds of frames from its new position.
    scene.Player.transform.position = new Vector3 { x = distance };
    scene.PlayFrames(4, 0.5f);
    Console.WriteLine($"Workbench {distance} units away, in reach after 2 s: {scene.Player.Workbench == scene.Workbench}");
}

scene.Tap(scene.Workbench);
Console.WriteLine($"Tap on workbench: craft panel shown {scene.Player.PlayerUiController.GameScreenView.CraftPanel.gameObject.activeSelf}");

for (var hits = 1; hits <= 2; hits++)
{
    scene.Hit(scene.Crate, scene.Axe, 1.5f);
    Console.WriteLine($"Crate after {hits} hits: hp {scene.Crate.GetHp()}, in scene {UnityEngine.Object.FindObjectsOfType<SimpleMoveableHitable>().Contains(scene.Crate)}");
}

var restored = new ItemProcessStatus();
// The restored copy is saved again below, so matching lines show that no field was lost.
restored.RestoreFromModel(scene.Job.GetSaveModel());
foreach (var job in new[] { scene.Job, restored })
{
    var model = job.GetSaveModel();
    Console.WriteLine($"{(job == restored ? "Restored" : "Saved")} job: {model.ItemFuel} burns {model.CurrentFuelBurnTime}/{model.FullFuelBurnTime}, {model.ItemProcessing} {model.CurrentResourceConversionTime}/{model.FullResourceConversionTime}, on {model.OnProgress}");
}
