using System;
using System.Collections.Generic;
using System.Linq;
using static Braverex.Simulator.BraverexSimContext;

namespace Braverex.Simulator.Scenes.Custom {
     /// <summary>
    /// It stores the data of a terrain object that can be saved to a file or to the clipboard as JSON.
    /// </summary>
    public class Terrain : ICloneable {
        /// <summary>
        /// Id of the world element. It is created using the first free available one, so all ids, in the end, are correlative.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Element type. In this case, will be floor, blank floor, groundgreen, groundgrey, hill, slope, ramp, curve, hole or colour.
        /// </summary>
        public string Subtype { get; set; }

        /// <summary>
        /// This parameter is unused at the moment. In case the element has some different textures, it could be used to
        /// store which material it is using.
        /// </summary>
        public string Material { get; set; }

        /// <summary>
        /// This is a list of the coordinates of the tiles the terrain element is placed on.
        /// </summary>
        public List<int> Coords { get; set; }

        /// <summary>
        /// This is the tier/height of the element. It has to be taken into account when the element is a terrain slope,
        /// since they are adjusted to that tier. Otherwise, it will be 0.
        /// </summary>
        public int Tier { get; set; }

        /// <summary>
        /// This is used when the terrain element is aa colour one. In other cases, it will be 0.
        /// It is the change of height of the object that should be done, in positive or negative values.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// This is the rotation of the element in degrees, so it can be placed in multiple directions.
        /// </summary>
        public int Rotation { get; set; }

        public object Clone()
        {
            // MemberwiseClone returns the runtime type, so this cast succeeds. Every field,
            // including Coords, is still shared with the original at this point.
            var clonedObj = MemberwiseClone() as Terrain;
            // Coords gets its own list so that moving the clone does not move the original. A null
            // Coords throws here, so every terrain element needs a coordinate list.
            clonedObj.Coords = Coords.Select(x => x).ToList();
            return clonedObj;
        }
    }

    /// <summary>
    /// It stores the data of a world object that can be saved to a file or to the clipboard as JSON.
    /// </summary>
    public class WorldObject : ICloneable {
        /// <summary>
        /// Id of the world element. It is created using the first free available one, so all ids, in the end, are correlative.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Name of the element in the editor.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Element type. In this case, will be wall, cylinder, wedge, small or large.
        /// </summary>
        public string Subtype { get; set; }

        /// <summary>
        /// This parameter is unused at the moment. In case the element has some different textures, it could be used to
        /// store which material it is using.
        /// </summary>
        public string Material { get; set; }
        
        /// <summary>
        /// Value to represent the element once is contructed, such as a colour in case this object is a coloured structure,
        /// a image path if it is a cubemap, etc.
        /// </summary>
        public string PropertyValue { get; set; }
        
        /// <summary>
        /// This is a list of the coordinates of the tiles the terrain element is placed on.
        /// </summary>
        public List<int> Coords { get; set; }

        /// <summary>
        /// This is the tier/height of the element. It has to be taken into account when the element is a terrain slope,
        /// since they are adjusted to that tier. Otherwise, it will be 0.
        /// </summary>
        public int Tier { get; set; }
        
        /// <summary>
        /// This is the rotation of the element in degrees, so it can be placed in multiple directions.
        /// </summary>
        public int Rotation { get; set; }

        public object Clone()
        {
            // Same pattern as Terrain. Scalar and string fields are copied by the memberwise copy,
            // and only the Coords list needs a fresh instance.
            var clonedObj = MemberwiseClone() as WorldObject;
            clonedObj.Coords = Coords.Select(x => x).ToList();
            return clonedObj;
        }
    }

    /// <summary>
    /// It stores the data of a robot spawner object that can be saved to a file or to the clipboard as JSON.
    /// </summary>
    public class RobotSpawner : ICloneable
    {
        /// <summary>
        /// Id of the world element. It is created using the first free available one, so all ids, in the end, are correlative.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// This is a list of the coordinates of the tiles the terrain element is placed on.
        /// </summary>
        public List<int> Coords { get; set; }

        /// <summary>
        /// This is the tier/height of the element. It has to be taken into account when the element is a terrain slope,
        /// since they are adjusted to that tier. Otherwise, it will be 0.
        /// </summary>
        public int Tier { get; set; }
        
        /// <summary>
        /// This is the rotation of the element in degrees, so it can be placed in multiple directions.
        /// </summary>
        public int Rotation { get; set; }

        /// <summary>
        /// This is the type of robot that will be spawned there.
        /// </summary>
        public string Robot { get; set; }

        /// <summary>
        /// These are the modules the robot will have once it is spawned.
        /// </summary>
        public List<ModuleEnum> Modules { get; set; }
   
        public object Clone()
        {
            // Both Coords and Modules are reference lists and must be copied. ModuleEnum values
            // are enums, so copying the list is enough to make it independent.
            var clonedObj = MemberwiseClone() as RobotSpawner;
            clonedObj.Coords = Coords.Select(x => x).ToList();
            // A null Modules list throws here, just as a null Coords list does, so a spawner needs
            // both lists to be clonable.
            clonedObj.Modules = Modules.Select(x => x).ToList();
            return clonedObj;
        }
    }

    /// <summary>
    /// It stores the data of a special zone object that can be saved to a file or to the clipboard as JSON.
    /// </summary>
    public class SpecialZone : ICloneable
    {
        /// <summary>
        /// Id of the world element. It is created using the first free available one, so all ids, in the end, are correlative.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Element type. In this case, will be radiation or text.
        /// </summary>
        public string Subtype { get; set; }
        
        /// <summary>
        /// Value to represent the element once is contructed, such as a the active radiation or the text itself.
        /// </summary>
        public string PropertyValue { get; set; }

        /// <summary>
        /// In case the zone is the active radiation, this stores if the radiation is visible or not.
        /// </summary>
        public bool Visible { get; set; }
        
        /// <summary>
        /// This is a list of the coordinates of the tiles the terrain element is placed on.
        /// </summary>
        public List<int> Coords { get; set; }

        /// <summary>
        /// This is the tier/height of the element. It has to be taken into account when the element is a terrain slope,
        /// since they are adjusted to that tier. Otherwise, it will be 0.
        /// </summary>
        public int Tier { get; set; }
        
        /// <summary>
        /// This is the rotation of the element in degrees, so it can be placed in multiple directions.
        /// </summary>
        public int Rotation { get; set; }

        public object Clone()
        {
            // Only Coords needs copying. PropertyValue is a string and Visible is a bool, so the
            // memberwise copy already makes them independent.
            var clonedObj = MemberwiseClone() as SpecialZone;
            clonedObj.Coords = Coords.Select(x => x).ToList();
            return clonedObj;
        }
    }

    /// <summary>
    /// It represents the entire world and its elements, that can be serialised to JSON to be saved to a file or
    /// to the clipboard.
    /// </summary>
    public class WorldData : ICloneable
    {
        /// <summary>
        /// Version of this file.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// In case the world is in Braverex3, it could have a limited list of robots the can be spawned.
        /// </summary>
        public List<string> Robots { get; set; }
        
        /// <summary>
        /// Base64 image of the world.
        /// </summary>
        public string Base64Thumbnail { get; set; }
        
        /// <summary>
        /// Type of floors placed inside the arena.
        /// </summary>
        public string FloorType { get; set; }
        
        /// <summary>
        /// [1] = The floor sizes are the 10x10 or 20x20 floors that Braverex uses to easily construct adaptable arenas.
        /// [2] = The floor sizes are determined by a 1x1 scale, given by a coordinate, meaning the arena can be 3x3 or
        /// 6x8, but made of 1x1 floors.
        /// </summary>
        public List<int> FloorSize { get; set; }
        
        /// <summary>
        /// All terrain elements in this arena.
        /// </summary>
        public List<Terrain> TerrainElements { get; set; }

        /// <summary>
        /// All world objects in this arena.
        /// </summary>
        public List<WorldObject> WorldObjectElements { get; set; }
        
        /// <summary>
        /// All robots spawners in this arena.
        /// </summary>
        public List<RobotSpawner> SpawnerElements { get; set; }
        
        /// <summary>
        /// All special zones in this arena.
        /// </summary>
        public List<SpecialZone> SpecialZoneElements { get; set; }

        /// <summary>
        /// Returns a copy whose lists and elements can be edited without touching this world.
        /// Scalars and strings such as Base64Thumbnail are shared, which is harmless because
        /// strings are immutable.
        /// </summary>
        public object Clone()
        {
            var clonedObj = MemberwiseClone() as WorldData;
            // A null robot list stays null rather than becoming empty, so the copy keeps the
            // difference between "no list" and "an empty list".
            if (Robots != null)
            {
                clonedObj.Robots = Robots.Select(x => x).ToList();
            }
            else
            {
                clonedObj.Robots = null;
            }

            // FloorSize is handled like Robots: a null value is kept as null, and a present list
            // is copied with the same one or two entries.
            if (FloorSize != null)
            {
                clonedObj.FloorSize = FloorSize.Select(x => x).ToList();
            }
            else
            {
                clonedObj.FloorSize = null;
            }
            
            if (SpawnerElements != null)
            {
                // Each spawner is cloned on its own. Copying only the list would leave both worlds
                // pointing at the same spawner objects.
                clonedObj.SpawnerElements = SpawnerElements.Select(x => (RobotSpawner)x.Clone()).ToList();
            }
            else
            {
                // Unlike Robots and FloorSize, a null spawner list becomes an empty list in the
                // clone. Code reading the clone may rely on this.
                clonedObj.SpawnerElements = new List<RobotSpawner>();
            }
            
            // TerrainElements and WorldObjectElements are not null-checked, so a null list here
            // throws an ArgumentNullException. Every world being cloned must carry both lists,
            // even if empty.
            var clonedTerrain = TerrainElements.Select(x => (Terrain)x.Clone()).ToList();
            var clonedObjects = WorldObjectElements.Select(x => (WorldObject)x.Clone()).ToList();
            // A missing zone list is turned into an empty one, as is done for spawners, so the
            // clone can be enumerated without a null check.
            var clonedZones = SpecialZoneElements != null
                ? SpecialZoneElements.Select(x => (SpecialZone)x.Clone()).ToList()
                : new List<SpecialZone>();

            
            // The cloned lists are attached only after every element has been cloned. If any
            // element throws, no half-built world is returned.
            clonedObj.TerrainElements = clonedTerrain;
            clonedObj.WorldObjectElements = clonedObjects;
            clonedObj.SpecialZoneElements = clonedZones;
            
            return clonedObj;
        }
    }
}
