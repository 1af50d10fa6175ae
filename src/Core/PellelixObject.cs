using System;
using System.Globalization;
using System.Reflection;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Wraps an author's object; Design and Execute pass through.
	/// </summary>
	public class PellelixObject : IInternalPellelixObject
	{
		public PellelixObject(IPellelixObject target)
		{
			_target = target;
		}

		public void Design(PellelixDesigner designer)
		{
			_target.Design(designer);
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			_target.Execute(request, response);
		}

		/// <summary>
		/// Creates the configuration class, sets each public writable property named by one of the
		/// request's inputs from that input's text, and puts it in the object's configuration
		/// property. Does nothing where the class has no configuration property.
		/// </summary>
		public void SetConfiguration(IPellelixRequest request)
		{
			PropertyInfo property = QikFramework.GetConfigurationProperty(_target.GetType());
			if (property == null) return;

			object configuration = Activator.CreateInstance(property.PropertyType);

			foreach (PropertyInfo setting in property.PropertyType.GetProperties())
			{
				if (setting.CanWrite && request.Inputs.Contains(setting.Name))
				{
					string text = request.Inputs[setting.Name].AsString();
					setting.SetValue(configuration, Convert.ChangeType(text, setting.PropertyType, CultureInfo.InvariantCulture), null);
				}
			}

			property.SetValue(_target, configuration, null);
		}

		private readonly IPellelixObject _target;
	}
}
