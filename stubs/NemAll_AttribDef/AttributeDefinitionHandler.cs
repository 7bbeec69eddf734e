// Stand-in for the CAD host's attribute-definition assembly NemAll_AttribDef, which can't be had
// here. It holds only the members that the plug-in calls and reads the definitions (text, ifnr,
// datatype) from AttributeDefinitions.txt beside this assembly.
namespace NemAll_AttribDef
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	public static class AttributeDefinitionHandler
	{
		public static AttributeDefinitionCollection GetAttributeDefinitionCollection()
		{
			// CodeBase is where the assembly was loaded from, also when it runs from a shadow copy.
			string folder = Path.GetDirectoryName(new Uri(typeof(AttributeDefinitionHandler).Assembly.CodeBase).LocalPath);
			return new AttributeDefinitionCollection(Path.Combine(folder, "AttributeDefinitions.txt"));
		}
	}

	public class AttributeDefinitionCollection
	{
		private readonly Dictionary<string, AttributeDefinition> definitions = new Dictionary<string, AttributeDefinition>();

		public AttributeDefinitionCollection(string file)
		{
			foreach (string line in File.ReadAllLines(file))
			{
				if (line.Trim().Length == 0 || line.StartsWith("#"))
					continue;

				string[] fields = line.Split(';');
				definitions[fields[0]] = new AttributeDefinition(uint.Parse(fields[1]), fields[2][0]);
			}
		}

		/// <summary>
		/// A text that isn't defined gets a definition with Ifnr 0, which the caller leaves out.
		/// </summary>
		public AttributeDefinition GetAttributeDefinitionByText(string text)
		{
			AttributeDefinition definition;
			return definitions.TryGetValue(text, out definition) ? definition : new AttributeDefinition(0, ' ');
		}
	}

	public class AttributeDefinition
	{
		public AttributeDefinition(uint ifnr, char datatype)
		{
			Ifnr = ifnr;
			Datatype = datatype;
		}

		public uint Ifnr { get; }

		public char Datatype { get; }
	}
}
