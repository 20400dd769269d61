/*
 * Links the ElectricSwitchComponent on the same object to player input and to a colour cue on
 * SwitchRenderer. Init must run before any other member, since it caches the game manager and
 * component that the others use. A tap calls Switch(true), and a long tap opens a dialog bound to
 * the component.
 */
using Assets.Scripts.Controllers;
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using Assets.Scripts.Controllers.World.Base;
using Assets.Scripts.Models.Interactive.Electricity.Base;
using Assets.Scripts.Models.Interactive.Interfaces;
using Assets.Scripts.UI.GameUi.Electricity;
using UnityEngine;

namespace Assets.Scripts.Models.Interactive.Electricity
{
    [RequireComponent(typeof(ElectricSwitchComponent))]
    public class ElectricSwitchInteractive : MonoBehaviour, IInitializable, IBaseInteractive, ILongTapInteractive
    {
        public GameObject MainGameObject { get; set; }
        public int GlobalId { get; set; }
        public MeshRenderer SwitchRenderer;

        private GameManager _gameManager;
        private ElectricSwitchComponent _switchComponent;

        public void Init(GameManager gameManager)
        {
            _gameManager = gameManager;
            MainGameObject = gameObject;
            _switchComponent = GetComponent<ElectricSwitchComponent>();

            _switchComponent.OnSwitchStateChanged += OnSwitchStateChanged;
            // Applies the current state straight away rather than waiting for the first change
            // event.
            OnSwitchStateChanged(_switchComponent);
        }

        public bool Use(PlayerViewController pvc = null)
        {
            _switchComponent.Switch(true);
            // Always reports the tap as handled.
            return true;
        }

        public void ByLongTapUse()
        {
            var dialog = _gameManager.DisplayManager.ShowDialogView("ElectricSwitchDialogView", null) as ElectricSwitchDialogView;
            // The cast gives null if the shown view is another type, and then no data context is
            // set.
            if (dialog != null)
            {
                dialog.SetDataContext(_switchComponent);
            }
        }

        private void OnSwitchStateChanged(ElectricSwitchComponent electricSwitchComponent)
        {
            // Reads the cached component rather than the argument: green when State is true, red
            // otherwise.
            SwitchRenderer.material.color = _switchComponent.State ? Color.green : Color.red;
        }
    }
}
