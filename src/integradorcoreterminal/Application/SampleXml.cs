using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using App.Tuples;
using integradorcoreterminal.Models;
using ServiceStack;
namespace integradorcoreterminal.Application
{
    public class SampleXml {
	    public SampleXml() {
	    }
	    public string GetReturnSampleXmlByMethodId(int id, string path, object a = null) {
		    try {
			    return getSampleXmlContent(ComponentCatalog.Read().FromJson<List<Component>>().Where(v0 => v0.ListMethod.Any(v1 => v1.Id.Equals(id))).FirstOrDefault(), id);
		    } catch (System.Exception e) {
			    // The inner exception's message is added only when there is one.
			    return e.InnerException == null
				    ? string.Format(EmbeddedData.xw(8619), e.Message)
				    : string.Format(EmbeddedData.xw(8682), e.Message, e.InnerException.Message);
		    }
	    }
	    private static string getSampleXmlContent(Component component, int methodId, bool? hasAbstractFabrica = false) {
		    var method = component.ListMethod.FirstOrDefault(v0 => v0.Id == methodId);
		    if (method == default(Method)) {
			    // An unknown method id yields null, not the error text.
			    return null;
		    }
		    var parameters = method.ListParameter;
		    // Top-level parameters (no parent id) are taken in index order, each grouped with the
		    // parameters whose parent id equals its id. A parameter with no children gets an empty
		    // group, and so an empty element.
		    var second = from parameter in parameters.Where(v0 => !v0.ParentId.HasValue).OrderBy(v0 => v0.Position)
					    join item in parameters on (int?)parameter.Id equals item.ParentId into @group
					    select new {
						    First = parameter,
						    Second = @group
					    };
		    // Uses the resolved generic argument type name when there is one, and the method
		    // signature when it is missing or resolves to "".
		    var id = method.GenericType == null || method.GenericType == ""
			    ? method.Name
			    : method.GenericType;
		    var xDeclaration = new XDeclaration(EmbeddedData.xw(8773), EmbeddedData.xw(8780), EmbeddedData.xw(4023));
		    var params_ = new object[] {
			    new XElement(EmbeddedData.xw(8791),
				    new XElement(EmbeddedData.xw(8812), new XElement(EmbeddedData.xw(8839), string.Empty)),
				    new XElement(EmbeddedData.xw(8850),
					    new XAttribute(EmbeddedData.xw(8871), component.Name),
					    new XElement(EmbeddedData.xw(8880),
						    new XAttribute(EmbeddedData.xw(8871), id),
						    method.ListConstructor.Any(v0 => v0.ParentId.HasValue)
							    ? new XElement(EmbeddedData.xw(8893), new XElement(EmbeddedData.xw(8914), method.ListConstructor
								    .Where(v0 => v0.ParentId.HasValue)
								    .OrderBy(v0 => v0.Position)
								    .Select(v0 => new XElement(EmbeddedData.xw(9032),
									    new XElement(EmbeddedData.xw(8871), v0.Name),
									    new XText(v0.Type),
									    new XElement(EmbeddedData.xw(8839), string.Empty)))))
							    : null,
						    new XElement(EmbeddedData.xw(8914), second.Select(v0 => new XElement(EmbeddedData.xw(9032),
							    new XElement(EmbeddedData.xw(8871), v0.First.Name),
							    new XText(v0.First.Type),
							    v0.Second != null && v0.Second.Any()
								    ? new XElement(EmbeddedData.xw(8839), new XElement(EmbeddedData.xw(8914), v0.Second.Select(v1 => createParameterElement(v1))))
								    : new XElement(EmbeddedData.xw(8839), string.Empty))))))) };
		    var d = new XDocument(xDeclaration, params_);
		    // Runs after the tree is built, because addSampleXml finds the parent items by
		    // searching the finished document.
		    addSampleXml(d, parameters.Where(v0 => v0.ParentId.HasValue).OrderBy(v0 => v0.Position).ToList());
		    // XDocument.ToString() leaves out the declaration, so it is written by hand in front
		    // of the document text.
		    return d.Declaration.ToString() + EmbeddedData.xw(8935) + d.ToString();
	    }
        private static string getSampleXmlContent(Component component, int methodId) {
		    var method = component.ListMethod.FirstOrDefault(v0 => v0.Id == methodId);
		    if (method == default(Method)) {
			    return null;
		    }
		    var returns = method.ListReturn;
		    var returnValues = from rt in returns.Where(v0 => !v0.ParentId.HasValue).OrderBy(v0 => v0.Position)
						    join child in returns on (int?)rt.Id equals child.ParentId into @group
						    select new {
							    First = rt,
							    Second = @group
						    };
		    var xDeclaration = new XDeclaration(EmbeddedData.xw(8773), EmbeddedData.xw(8780), EmbeddedData.xw(4023));
		    var values = new object[] {
			    new XElement(EmbeddedData.xw(8791),
				    new XElement(EmbeddedData.xw(8812), new XElement(EmbeddedData.xw(8839), string.Empty)),
				    new XElement(EmbeddedData.xw(8940),
					    new XElement(EmbeddedData.xw(8977), EmbeddedData.xw(8990)),
					    new XElement(EmbeddedData.xw(8839), EmbeddedData.xw(8995))),
				    returnValues.Select(v0 => new XElement(v0.First.Name,
					    new XText(v0.First.Type),
					    v0.Second != null && v0.Second.Any()
						    ? v0.Second.Select(v1 => new XElement(v1.Name, new XText(v1.Type)))
						    : null))) };
		    var d = new XDocument(xDeclaration, values);
		    addSampleXml(d, method.ListParameter.Where(v0 => v0.ParentId.HasValue).OrderBy(v0 => v0.Position).ToList());
		    return d.Declaration.ToString() + EmbeddedData.xw(8935) + d.ToString();
	    }
	    private static XElement createParameterElement(Parameter parameter) {
		    return new XElement(EmbeddedData.xw(9032),
			    new XElement(EmbeddedData.xw(8871), parameter.Name),
			    new XText(parameter.Type),
			    new XElement(EmbeddedData.xw(8839), string.Empty));
	    }
	    private static void addSampleXml(XContainer container, IEnumerable<Parameter> parameters) {
	        foreach (var parameter in parameters) {
				var name = new XElement(EmbeddedData.xw(9032),
					new XElement(EmbeddedData.xw(8871), parameter.Name),
					new XElement(EmbeddedData.xw(8839), string.Empty));
				if (!parameter.ParentId.HasValue) {
					// Only items whose Name attribute equals the parameter's GenericType receive
					// the child. If none match, the parameter is left out without an error.
					if (container.Descendants(EmbeddedData.xw(8914)).Elements().Any(v0 => v0.Attribute("Name").Value == parameter.GenericType)) {
						container.Descendants(EmbeddedData.xw(8914)).Elements()
							.FirstOrDefault(v0 => v0.Attribute("Name").Value == parameter.GenericType)
							.Element(EmbeddedData.xw(8839))
							.Add(name);
					}
				}
			}
	    }
    }
}
