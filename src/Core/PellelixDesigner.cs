using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Collects what an object designs: its inputs, outputs and filters, in the order added.
	/// </summary>
	public class PellelixDesigner
	{
		public IEnumerable<PellelixInput> Inputs
		{
			get { return _inputs; }
		}

		public IEnumerable<PellelixOutput> Outputs
		{
			get { return _outputs; }
		}

		public IEnumerable<PellelixFilter> Filters
		{
			get { return _filters; }
		}

		/// <summary>
		/// Adds a new input and returns it for the author to set.
		/// </summary>
		public PellelixInput AddInput(string name)
		{
			PellelixInput input = new PellelixInput(name);
			_inputs.Add(input);
			return input;
		}

		/// <summary>
		/// Adds a new output and returns it for the author to set.
		/// </summary>
		public PellelixOutput AddOutput(string name)
		{
			PellelixOutput output = new PellelixOutput(name);
			_outputs.Add(output);
			return output;
		}

		/// <summary>
		/// Adds a new filter and returns it for the author to set.
		/// </summary>
		public PellelixFilter AddFilter(string name)
		{
			PellelixFilter filter = new PellelixFilter(name);
			_filters.Add(filter);
			return filter;
		}

		private readonly List<PellelixInput> _inputs = new List<PellelixInput>();
		private readonly List<PellelixOutput> _outputs = new List<PellelixOutput>();
		private readonly List<PellelixFilter> _filters = new List<PellelixFilter>();
	}
}
