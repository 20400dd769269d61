/*
 * A hitable workbench that, once initialized, polls the player's distance and registers or
 * unregisters itself as the player's current workbench; using it opens the craft panel. Update
 * does nothing until Init has run. The first distance check comes after one second, then every two
 * seconds.
 */
using Assets.Scripts.Controllers;
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using Assets.Scripts.Controllers.World.Base;
using Assets.Scripts.Models.Interactive.Interfaces;
using UnityEngine;

namespace Assets.Scripts.Models.Interactive
{
    public class WorkbenchController : SimpleMoveableHitable, IInitializable, IBaseInteractive
    {
        private Transform _cachedTransform;

        private PlayerViewController _pvc;
        private float _updateTimer;

        private bool _isInitialized;

        public new void Init(GameManager gameManager)
        {
            base.Init(gameManager);
            _cachedTransform = transform;
            _pvc = _gameManager.LevelManager.Player;
            _updateTimer = 1f;
            _isInitialized = true;
        }

        private void Update()
        {
            if (!_isInitialized)
            {
                return;
            }
            
            if (_updateTimer > 0)
            {
                _updateTimer -= Time.deltaTime;
            }
            else
            {
                // A squared distance under 9 means within 3 units; for example, a player 2 units
                // away gives 4 and sets the workbench.
                if ((_pvc.CachedTransform.position - _cachedTransform.position).sqrMagnitude < 9)
                {
                    _pvc.SetWorkbench(this);
                }
                else
                {
                    _pvc.UnsetWorkbench(this);
                }

                _updateTimer = 2f;
            }
        }

        public new bool Use(PlayerViewController pvc = null)
        {
            // This uses the player captured in Init, not the pvc argument.
            _pvc.PlayerUiController.GameScreenView.CraftPanel.Show();
            return true;
        }

        public new bool IsUsing()
        {
            return true;
        }
    }
}
