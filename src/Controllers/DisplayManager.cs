/*
 * Shows the first registered dialog whose class name equals viewName and returns it, or null if
 * there is none. The data argument isn't used here, so callers bind data to the returned view.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Scripts.Controllers
{
    public class DisplayManager
    {
        public List<MonoBehaviour> DialogViews = new List<MonoBehaviour>();

        public MonoBehaviour ShowDialogView(string viewName, object data)
        {
            var view = DialogViews.FirstOrDefault(dialogView => dialogView.GetType().Name == viewName);
            if (view != null)
            {
                view.gameObject.SetActive(true);
            }

            return view;
        }
    }
}
