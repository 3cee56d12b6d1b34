// Stand-in for the PVR server's client library (BeyondTVLibrary): property bags, the form in
// which every service call passes its data. Written from the program's callers, see README.md.
namespace BeyondTVLibrary
{
    using System.Collections;
    using System.Collections.Generic;

    public class PVSProperty
    {
        public string Name;
        public string Value;
    }

    public class PVSPropertyBag
    {
        public PVSProperty[] Properties = new PVSProperty[0];
    }

    /// <summary>An ordered name/value map over a PVSPropertyBag; a missing name reads as "".</summary>
    public class PropertyBagHelper : IEnumerable
    {
        private readonly List<PVSProperty> properties = new List<PVSProperty>();

        public PropertyBagHelper()
        {
        }

        public PropertyBagHelper(PVSPropertyBag bag)
        {
            foreach (PVSProperty property in bag.Properties)
            {
                this[property.Name] = property.Value;
            }
        }

        // The second argument has no observable meaning here.
        public PropertyBagHelper(PVSPropertyBag bag, int unused) : this(bag)
        {
        }

        public string this[string name]
        {
            get
            {
                PVSProperty property = Find(name);
                return property == null ? "" : property.Value ?? "";
            }
            set
            {
                PVSProperty property = Find(name);
                if (property == null) properties.Add(new PVSProperty { Name = name, Value = value });
                else property.Value = value;
            }
        }

        public int Count
        {
            get { return properties.Count; }
        }

        public bool Contains(string name)
        {
            return Find(name) != null;
        }

        public void Remove(string name)
        {
            properties.RemoveAll(p => p.Name == name);
        }

        public PVSPropertyBag ToPropertyBag()
        {
            return new PVSPropertyBag { Properties = properties.ConvertAll(p => new PVSProperty { Name = p.Name, Value = p.Value }).ToArray() };
        }

        public IEnumerator GetEnumerator()
        {
            return properties.ToArray().GetEnumerator();
        }

        private PVSProperty Find(string name)
        {
            return properties.Find(p => p.Name == name);
        }
    }
}
