// Stand-in for Crystal Reports (assembly CrystalDecisions.CrystalReports.Engine): the report's
// sections, text objects and parameter fields. With no .rpt layout to declare them, each is
// created the first time it is asked for, by index or by name.
using System.Collections.Generic;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine {
    public class ReportDefinition {
        public Sections Sections { get; } = new Sections();
    }

    public class Sections {
        internal readonly List<Section> Items = new List<Section>();

        /// <summary>Sections up to the index are made on demand, named Section1, Section2, …</summary>
        public Section this[int index] {
            get {
                while (Items.Count <= index) Items.Add(new Section("Section" + (Items.Count + 1)));
                return Items[index];
            }
        }

        public Section this[string name] {
            get {
                var section = Items.FirstOrDefault(s => s.Name == name);
                if (section == null) Items.Add(section = new Section(name));
                return section;
            }
        }
    }

    public class Section {
        internal Section(string name) { Name = name; }
        internal string Name { get; }
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportObjects {
        internal readonly List<ReportObject> Items = new List<ReportObject>();

        public ReportObject this[int index] => Items[index];

        /// <summary>An object asked for by a name not seen before is made as a TextObject.</summary>
        public ReportObject this[string name] {
            get {
                var found = Items.FirstOrDefault(o => o.Name == name);
                if (found == null) Items.Add(found = new TextObject(name));
                return found;
            }
        }
    }

    public abstract class ReportObject {
        internal ReportObject(string name) { Name = name; }
        internal string Name { get; }
    }

    public class TextObject : ReportObject {
        internal TextObject(string name) : base(name) { }
        public string Text { get; set; }
    }

    public class DataDefinition {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    public class ParameterFieldDefinitions {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index] {
            get {
                while (items.Count <= index) items.Add(new ParameterFieldDefinition());
                return items[index];
            }
        }
    }

    public class ParameterFieldDefinition : IParameterField {
        internal ParameterFieldDefinition() { }
    }
}
