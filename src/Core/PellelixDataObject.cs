using System.Collections;
using System.Collections.Specialized;
using System.Reflection;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Wraps one object data value, whose public properties are its outputs.
	/// </summary>
	public class PellelixDataObject : IPellelixObject
	{
		public PellelixDataObject(object data)
		{
			_data = data;
		}

		/// <summary>
		/// The value's outputs, property name to value, in the order declared.
		/// </summary>
		public IDictionary Outputs
		{
			get
			{
				OrderedDictionary outputs = new OrderedDictionary();
				foreach (PropertyInfo property in _data.GetType().GetProperties())
				{
					outputs[property.Name] = property.GetValue(_data, null);
				}
				return outputs;
			}
		}

		/// <summary>
		/// Adds one output per property.
		/// </summary>
		public void Design(PellelixDesigner designer)
		{
			foreach (string name in Outputs.Keys)
			{
				designer.AddOutput(name);
			}
		}

		/// <summary>
		/// Publishes each output into the response's current set.
		/// </summary>
		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			foreach (DictionaryEntry output in Outputs)
			{
				response.Publish((string)output.Key, output.Value);
			}
		}

		private readonly object _data;
	}
}
