/*
 * Loads and saves a set of server parameter records as XML in a folder under the user's
 * application-data directory. Parameters holds the records in a dictionary keyed by MasterKey. The
 * serializer reaches that dictionary only through ParameterArray, whose setter rebuilds the
 * dictionary and whose getter flattens it back into an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;

namespace IPSCServerControl
{
	[XmlTypeAttribute(AnonymousType=true)]
	[XmlRootAttribute("params", Namespace="", IsNullable=false)]
	public class Parameters
	{
		private static readonly string FileName = "IPSCServer\\ipsc_master.xml";

		private static XmlSerializer xml;
		private Dictionary<string, Parameter> parameters;

		[XmlElement("server")]
		public Parameter[] ParameterArray
		{
			get
			{
				EnsureDictionary();
				return parameters.Values.ToArray();
			}

			set
			{
				// Building the dictionary throws if two records share a MasterKey or a MasterKey
				// is null.
				parameters = value.ToDictionary(k=>k.MasterKey);
			}
		}

		[XmlIgnore]
		public Parameter this[string serverKey]
		{
			// A key that is not present throws KeyNotFoundException.
			get { return parameters[serverKey]; }
		}

		public void Add(Parameter parameter)
		{
			EnsureDictionary();
			// Dictionary.Add throws if this MasterKey is already present.
			parameters.Add(parameter.MasterKey, parameter);
		}

		public bool TryGetParameter(string serverKey, out Parameter parameter)
		{
			EnsureDictionary();
			return parameters.TryGetValue(serverKey, out parameter);
		}

		public void WriteParameters()
		{
			WriteParameters(this);
		}

		public static Parameters ReadParameters()
		{
			EnsureXmlSerializer();
			string configFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
			                                     FileName);
			try
			{

				using (FileStream f = File.Open(configFilePath, FileMode.Open))
				{
					return (Parameters)xml.Deserialize(f);
				}
			}
			catch
			{
                // A missing file, malformed XML or any other failure gives an empty set instead of
                // an exception.
                return new Parameters();
			}
		}

		public static void WriteParameters(Parameters parameters)
		{
			EnsureXmlSerializer();
			string configFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FileName);
			try
            {
                Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),"IPSCServer"));
                // The old file is removed first because OpenOrCreate does not truncate, so a
                // shorter document would otherwise keep trailing bytes of the previous one.
                File.Delete(configFilePath);

            }
			catch{}
			using (FileStream f = File.Open(configFilePath, FileMode.OpenOrCreate))
			{
				xml.Serialize(f, parameters);
			}
		}

		private void EnsureDictionary()
		{
			// Created lazily so the accessors work on an instance made by new as well as one
			// filled by the serializer.
			if (parameters == null)
			{
				parameters = new Dictionary<string, Parameter>();
			}
		}

		private static void EnsureXmlSerializer()
		{
			if (xml == null)
			{
				// The serializer is built once and kept in a static field shared by every read and
				// write.
				xml = new XmlSerializer(typeof(Parameters), "");
			}
		}
	}

	[XmlTypeAttribute(AnonymousType=true)]
	public class Parameter
	{
		[XmlElement("master_key", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string MasterKey;

		[XmlElement("master_ip", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string MasterIP;

		[XmlElement("client_id", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		public int ClientID;

		[XmlElement("master_name", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
		public string MasterNAME;
	}
}
