using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Simulator.Modules
{
    /// <summary>
    /// Converts between item enums and their lowercase text names.
    /// </summary>
    internal static class ItemUtils
    {
        public static string GetString(this LoadableItem item)
        {
            return item.ToString().ToLower();
        }

        /// <summary>
        /// Only "box" is recognised; every other string, including a capitalised one, gives NONE.
        /// </summary>
        public static LoadableItem FromString(string s)
        {
            if (s == "box")
                return LoadableItem.BOX;
            return LoadableItem.NONE;
        }
    }

    /// <summary>
    /// Attaches and removes one cargo item on a robot, inside load and unload zones.
    /// </summary>
    public class ItemLoadController : MonoBehaviour
    {
        [System.Serializable]
        public class LoadableItemPrefabs
        {
            public LoadableItem Item;
            public GameObject Prefab;
        }

        public List<LoadableItemPrefabs> LoadableItems;

        private Dictionary<LoadableItem, GameObject> LoadableItemsDict;

        public GameObject LoadedItemsObject;
        public Rigidbody LoadPlatformRigidBody;
        public LoadUnloadZone currentZone;
        public LoadableItem currentItem;

        // Start is called before the first frame update
        void Start()
        {
            LoadableItemsDict = new Dictionary<LoadableItem, GameObject>();
            foreach (LoadableItemPrefabs item in LoadableItems)
            {
                // A duplicate item in the inspector list throws here, because Dictionary.Add
                // rejects repeated keys.
                LoadableItemsDict.Add(item.Item, item.Prefab);
            }
        }

        public bool IsLoaded()
        {
            // Loaded state comes from the child objects, not from currentItem, so the two can
            // differ for a frame after Destroy.
            return LoadedItemsObject.transform.childCount > 0;
        }


        /// <summary>
        /// Retrieves the loaded item. This is the dynamic GameObject created for loading.
        /// So we can find the actual object.
        /// </summary>
        /// <returns> The GameObject containing the loaded item.
        /// Or null if no object is loaded.</returns>
        public GameObject GetLoadedObject()
        {
            if (IsLoaded())
            {
                return LoadedItemsObject.transform.GetChild(0).gameObject;
            }
            else
            {
                return null;
            }
        }
        
        public LoadableItem GetLoadedItem()
        {
            return currentItem;
        }

        /// <summary>
        /// Method that creates the necessary gameobject hierarchy.
        /// Recieves a LoadableItem and creatrs a new object pointed to it.
        /// Unloads the current one if NONE is given.
        /// </summary>
        private void LoadItem(LoadableItem item)
        {
            // Nothing to load
            if (item == LoadableItem.NONE)
            {
                // Destroy GameObject
                if (IsLoaded())
                {
                    // Destroy is deferred to the end of the frame, so IsLoaded still returns true
                    // until then.
                    Destroy(LoadedItemsObject.transform.GetChild(0).gameObject);
                }

                currentItem = LoadableItem.NONE;
                return;
            }


            // The prefab must carry a FixedJoint; joining it to the platform makes the cargo move
            // with the robot.
            FixedJoint newJoint = Instantiate(LoadableItemsDict[item], LoadedItemsObject.transform)
                .GetComponent<FixedJoint>();
            newJoint.connectedBody = LoadPlatformRigidBody;
            currentItem = item;
        }


        /// <summary>
        /// Check if we are in a zone that can load objects, and no item is loaded.
        /// </summary>
        /// <returns>True - Can load object. False-Cannot</returns>
        public bool CanLoadItem()
        {
            bool canLoad = !IsLoaded();
            if (currentZone != null)
            {
                // Loading needs an empty robot inside a zone marked as a load zone.
                canLoad = canLoad && currentZone.LoadZone;
            }
            else
            {
                // Outside any zone, loading is never allowed.
                canLoad = false && canLoad;
            }

            return canLoad;
        }

        public bool CanUnloadItem()
        {
            bool canUnload = IsLoaded();
            if (currentZone != null)
            {
                canUnload = canUnload && currentZone.UnloadZone;
                // Unloading needs a zone that accepts unloads and expects the same item type that
                // is carried.
                canUnload = canUnload && currentZone.LoadItem == GetLoadedItem();
            }
            else
            {
                canUnload = false && canUnload;
            }

            return canUnload;
        }

        public void LoadZoneItem()
        {
            if (CanLoadItem())
            {
                LoadItem(currentZone.LoadItem);
            }
        }

        public void UnloadItem()
        {
            if (CanUnloadItem())
            {
                LoadItem(LoadableItem.NONE);
            }
        }

        /// <summary>
        /// Removes the cargo without any zone checks.
        /// </summary>
        public void ForceUnloadItem()
        {
            LoadItem(LoadableItem.NONE);
        }
    }
}
