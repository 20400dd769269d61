/*
 * Contract for tap targets: Use acts on a tap, optionally for a player, and MainGameObject gives
 * the object to remove.
 */
using Assets.Scripts.Controllers.Characters.PlayerControllers;
using UnityEngine;

namespace Assets.Scripts.Models.Interactive.Interfaces
{
    public interface IBaseInteractive
    {
        GameObject MainGameObject { get; }

        bool Use(PlayerViewController pvc = null);
    }
}
