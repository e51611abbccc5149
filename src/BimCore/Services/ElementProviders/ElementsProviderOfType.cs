using System.Collections.Generic;
using TelnoFen.Common.ValueProviders.Interfaces;
using TelnoFen.ElementUtils;
using Autodesk.Revit.DB;

namespace TelnoFen.BimCore.Services.ElementProviders
{
	/// <summary>
	///     Provider that collects all document instances by provided type, for example all text notes, all dimensions, all
	///     openings etc
	/// </summary>
	public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
	{
		/// <summary>
		/// Readonly, so each provider always collects the same kind of element.
		/// </summary>
		private readonly System.Type _type;

		public ElementsProviderOfType(System.Type type)
		{
			_type = type;
		}

		/// <summary>
		/// The document comes with each call, so one instance can serve any open model.
		/// </summary>
		public List<Element> Provide(Document doc)
		{
			return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
		}
	}
}
