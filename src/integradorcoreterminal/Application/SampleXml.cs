/*
 * Builds sample XML text for one catalog method. The public entry loads the component catalog from
 * JSON, picks the first component that owns the method id, and passes it to a builder. The builder
 * nests each top-level entry of the method with its direct children, using a group join on
 * ParentId. One builder works from the parameter list and constructors, the other from the return
 * list. Both then pass child parameters to addSampleXml and put the XML declaration in front of
 * the serialized document. Failures in this chain come back as a formatted message string, not as
 * an exception.
 */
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
			    // The two-argument call binds to the overload without the optional flag, so the
			    // return-based builder runs. If no component lists the id, the component is null,
			    // the builder throws, and the catch below returns the message instead.
			    return getSampleXmlContent(ComponentCatalog.Read().FromJson<List<Component>>().Where(c => c.ListMethod.Any(m => m.Id.Equals(id))).FirstOrDefault(), id);
		    } catch (System.Exception e) {
			    // The second format string also takes the inner exception's message. Without an
			    // inner exception only the outer message is formatted.
			    return e.InnerException == null
				    ? string.Format(EmbeddedData.xw(8619), e.Message)
				    : string.Format(EmbeddedData.xw(8682), e.Message, e.InnerException.Message);
		    }
	    }
	    /// <summary>
	    /// Builds a request-style sample: a root holding a component element named by
	    /// component.Name, a method element named by methodName, an optional constructor block, and
	    /// one entry per top-level parameter. Returns null when the component has no method with
	    /// this id.
	    /// </summary>
	    private static string getSampleXmlContent(Component component, int methodId, bool? hasAbstractFabrica = false) {
		    var method = component.ListMethod.FirstOrDefault(m => m.Id == methodId);
		    if (method == default(Method)) {
			    return null;
		    }
		    var parameters = method.ListParameter;
		    // Takes the top-level parameters in Position order and pairs each with the parameters
		    // whose ParentId equals its Id. The cast to int? lets the plain Id match the nullable
		    // key. A parameter with Id 5 and no entries with ParentId 5 gets an empty group.
		    var parameterGroups = from parameter in parameters.Where(p => !p.ParentId.HasValue).OrderBy(p => p.Position)
					    join item in parameters on (int?)parameter.Id equals item.ParentId into @group
					    select new {
						    First = parameter,
						    Second = @group
					    };
		    // Uses the method's generic type when there is one, and the method name when it is
		    // missing or "".
		    var methodName = method.GenericType == null || method.GenericType == ""
			    ? method.Name
			    : method.GenericType;
		    var xDeclaration = new XDeclaration(EmbeddedData.xw(8773), EmbeddedData.xw(8780), EmbeddedData.xw(4023));
		    // The constructor block appears only when some constructor has a ParentId; otherwise
		    // the null content is dropped by XElement. Children are rendered one level deep
		    // through createParameterElement, and an entry without children gets an empty
		    // placeholder element.
		    var content = new object[] {
			    new XElement(EmbeddedData.xw(8791),
				    new XElement(EmbeddedData.xw(8812), new XElement(EmbeddedData.xw(8839), string.Empty)),
				    new XElement(EmbeddedData.xw(8850),
					    new XAttribute(EmbeddedData.xw(8871), component.Name),
					    new XElement(EmbeddedData.xw(8880),
						    new XAttribute(EmbeddedData.xw(8871), methodName),
						    method.ListConstructor.Any(c => c.ParentId.HasValue)
							    ? new XElement(EmbeddedData.xw(8893), new XElement(EmbeddedData.xw(8914), method.ListConstructor
								    .Where(c => c.ParentId.HasValue)
								    .OrderBy(c => c.Position)
								    .Select(c => new XElement(EmbeddedData.xw(9032),
									    new XElement(EmbeddedData.xw(8871), c.Name),
									    new XText(c.Type),
									    new XElement(EmbeddedData.xw(8839), string.Empty)))))
							    : null,
						    new XElement(EmbeddedData.xw(8914), parameterGroups.Select(g => new XElement(EmbeddedData.xw(9032),
							    new XElement(EmbeddedData.xw(8871), g.First.Name),
							    new XText(g.First.Type),
							    g.Second != null && g.Second.Any()
								    ? new XElement(EmbeddedData.xw(8839), new XElement(EmbeddedData.xw(8914), g.Second.Select(p => createParameterElement(p))))
								    : new XElement(EmbeddedData.xw(8839), string.Empty))))))) };
		    var document = new XDocument(xDeclaration, content);
		    addSampleXml(document, parameters.Where(p => p.ParentId.HasValue).OrderBy(p => p.Position).ToList());
		    // XDocument.ToString omits the declaration, so the declaration is prepended here,
		    // joined by the separator string.
		    return document.Declaration.ToString() + EmbeddedData.xw(8935) + document.ToString();
	    }
        private static string getSampleXmlContent(Component component, int methodId) {
		    var method = component.ListMethod.FirstOrDefault(m => m.Id == methodId);
		    if (method == default(Method)) {
			    return null;
		    }
		    var returns = method.ListReturn;
		    // Uses the same grouping as the parameter builder, but over return values: each
		    // top-level return is paired with its direct children.
		    var returnValues = from rt in returns.Where(r => !r.ParentId.HasValue).OrderBy(r => r.Position)
						    join child in returns on (int?)rt.Id equals child.ParentId into @group
						    select new {
							    First = rt,
							    Second = @group
						    };
		    var xDeclaration = new XDeclaration(EmbeddedData.xw(8773), EmbeddedData.xw(8780), EmbeddedData.xw(4023));
		    // Element names here come from the returns' own Name values, so a name that is not a
		    // valid XML name throws and reaches the caller's catch. A return without children gets
		    // null content, which XElement ignores, leaving only its type text.
		    var values = new object[] {
			    new XElement(EmbeddedData.xw(8791),
				    new XElement(EmbeddedData.xw(8812), new XElement(EmbeddedData.xw(8839), string.Empty)),
				    new XElement(EmbeddedData.xw(8940),
					    new XElement(EmbeddedData.xw(8977), EmbeddedData.xw(8990)),
					    new XElement(EmbeddedData.xw(8839), EmbeddedData.xw(8995))),
				    returnValues.Select(g => new XElement(g.First.Name,
					    new XText(g.First.Type),
					    g.Second != null && g.Second.Any()
						    ? g.Second.Select(r => new XElement(r.Name, new XText(r.Type)))
						    : null))) };
		    var document = new XDocument(xDeclaration, values);
		    // Child parameters, not returns, are passed to addSampleXml here.
		    addSampleXml(document, method.ListParameter.Where(p => p.ParentId.HasValue).OrderBy(p => p.Position).ToList());
		    return document.Declaration.ToString() + EmbeddedData.xw(8935) + document.ToString();
	    }
	    /// <summary>
	    /// Builds one child parameter entry: its name element, its type as text, and an empty
	    /// placeholder element.
	    /// </summary>
	    private static XElement createParameterElement(Parameter parameter) {
		    return new XElement(EmbeddedData.xw(9032),
			    new XElement(EmbeddedData.xw(8871), parameter.Name),
			    new XText(parameter.Type),
			    new XElement(EmbeddedData.xw(8839), string.Empty));
	    }
	    /// <summary>
	    /// Handles only parameters without a ParentId. For each one, finds the first element under
	    /// any matching descendant container whose Name attribute equals the parameter's
	    /// GenericType, and appends a new entry inside that element's placeholder child. Parameters
	    /// with a ParentId, or with no matching element, add nothing.
	    /// </summary>
	    private static void addSampleXml(XContainer container, IEnumerable<Parameter> parameters) {
	        foreach (var parameter in parameters) {
				var element = new XElement(EmbeddedData.xw(9032),
					new XElement(EmbeddedData.xw(8871), parameter.Name),
					new XElement(EmbeddedData.xw(8839), string.Empty));
				if (!parameter.ParentId.HasValue) {
					if (container.Descendants(EmbeddedData.xw(8914)).Elements().Any(e => e.Attribute("Name").Value == parameter.GenericType)) {
						container.Descendants(EmbeddedData.xw(8914)).Elements()
							.FirstOrDefault(e => e.Attribute("Name").Value == parameter.GenericType)
							.Element(EmbeddedData.xw(8839))
							.Add(element);
					}
				}
			}
	    }
    }
}
