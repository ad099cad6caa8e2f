// Stand-ins for the native engine's resources: image and shape resources kept by name, in the
// order they were added, with an iterator over them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace XrMapLib.Stubs
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ResourceIteratorStandIn : ResourceIterator
    {
        public int Position = -1;
        public string Name;
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ResourcesStandIn : Resources
    {
        // name, and the image's connection string or the shape resource
        private readonly List<KeyValuePair<string, object>> items = new List<KeyValuePair<string, object>>();

        private bool Add(string name, object resource)
        {
            if (string.IsNullOrEmpty(name) || resource == null || items.Exists(i => i.Key == name)) return false;
            items.Add(new KeyValuePair<string, object>(name, resource));
            return true;
        }

        public bool AddImageResource(string ResourceName, string ConnectionString) =>
            !string.IsNullOrEmpty(ConnectionString) && Add(ResourceName, ConnectionString);

        public bool AddShapeResource(string ResourceName, ShapeResource pShapeResource) => Add(ResourceName, pShapeResource);
        public void RemoveResource(string ResourceName) => items.RemoveAll(i => i.Key == ResourceName);
        public ResourceIterator ResetIterator() => new ResourceIteratorStandIn();

        public ResourceIterator GetResource(string ResourceName)
        {
            int index = items.FindIndex(i => i.Key == ResourceName);
            return index < 0 ? null : new ResourceIteratorStandIn { Position = index, Name = ResourceName };
        }

        /// <summary>Moves the iterator to the next image resource after its position.</summary>
        public bool NextIteratorForImage(ResourceIterator pIter)
        {
            var iterator = StandInRegistry.Of<ResourceIteratorStandIn>(pIter);
            int next = items.FindIndex(Math.Min(iterator.Position + 1, items.Count), i => i.Value is string);
            iterator.Position = next < 0 ? items.Count : next;
            iterator.Name = next < 0 ? null : items[next].Key;
            return next >= 0;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ShapeResourceStandIn : ShapeResource
    {
        public readonly List<GraphicElement> Elements = new List<GraphicElement>();

        public void AddElement(GraphicElement pElement) => Elements.Add(pElement);
    }
}
