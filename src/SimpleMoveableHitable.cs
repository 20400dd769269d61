/*
 * A movable world object that takes damage and removes itself from the world when its hit points
 * run out. Init sets hit points from StrengthPoints, so StrengthPoints must be set before Init
 * runs. Hit subtracts damage and, at zero or below, asks the level's world objects creator to
 * remove this ground placement object. Use always reports success without doing anything else, and
 * IsUsing always reports false.
 */
using Assets.Scripts.Controllers;
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using Assets.Scripts.Controllers.World.Base;
using Assets.Scripts.Graphic.Optimization.Models;
using Assets.Scripts.Models.Interactive.Interfaces;
using Assets.Scripts.Models.Items;
using UnityEngine;

namespace Assets.Scripts.Models.Interactive
{
    public class SimpleMoveableHitable : SimpleMoveable, IInitializable, IHitable, IBaseInteractive
    {
        public float StrengthPoints;

        protected float _maxHp;
        protected float _hp;
        protected GameManager _gameManager;
        
        public GameObject MainGameObject { get; set; }

        public int GlobalId { get; set; }
        
        public bool OneTimeUse { get; set; }
        
        public void Init(GameManager gameManager)
        {
            // The base init runs first, then the game manager is kept because SelfDestroy needs it
            // to reach the level manager.
            base.Init(gameManager);
            _gameManager = gameManager;
            SetMaxHp(StrengthPoints);
            OneTimeUse = true;
            MainGameObject = gameObject;
        }

        #region IHitable

        /// <summary>
        /// Damage is item damage times the coefficient, e.g. 10 * 1.5 takes 15 hp. Removal happens
        /// once hp drops to zero or below.
        /// </summary>
        public void Hit(ItemBase item, float damageCoeff)
        {
            _hp -= item.DamagePoints * damageCoeff;
            if (_hp <= 0)
            {
                SelfDestroy();
            }
        }

        public MaterialType GetMaterialType()
        {
            // Every instance reports meat as its material.
            return MaterialType.Meat;
        }

        public void SetMaxHp(float newHp)
        {
            _maxHp = newHp;
            // Setting max hp also refills current hp, so calling this on a damaged object restores
            // it fully.
            _hp = _maxHp;
        }

        public float GetMaxHp()
        {
            return _maxHp;
        }

        public float GetHp()
        {
            return _hp;
        }

        public bool NeedShowDamage()
        {
            return true;
        }

        #endregion

        private void SelfDestroy()
        {
            _gameManager.LevelManager.WorldObjectsCreator.RemoveGroundPlacementObject(this);
        }

        public bool Use(PlayerViewController pvc = null)
        {
            return true;
        }

        public bool IsUsing()
        {
            return false;
        }
    }
}
