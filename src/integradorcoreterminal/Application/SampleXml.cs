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
			    var separator = "";
			    var parts = new string[] { DefaultValueSource.bci() };
			    return getSampleXmlContent(string.Join(separator, parts).FromJson<List<Component>>().Where(v0 => MethodCollector.buc(v0).Any(v1 => v1.Id.Equals(id))).FirstOrDefault(), id);
		    } catch (System.Exception e) {
			    // The inner exception's message is added only when there is one.
			    return e.InnerException == null
				    ? string.Format(EmbeddedData.xw(8619), e.Message)
				    : string.Format(EmbeddedData.xw(8682), e.Message, e.InnerException.Message);
		    }
	    }
	    private static string getSampleXmlContent(Component component, int methodId, bool? hasAbstractFabrica = false) {
		    var method = MethodCollector.buc(component).FirstOrDefault(v0 => v0.Id == methodId);
		    if (method == default(Method)) {
			    // An unknown method id yields null, not the error text.
			    return null;
		    }
		    var parameters = ParameterCollector.cbx(method);
		    // Top-level parameters (no parent id) are taken in index order, each grouped with the
		    // parameters whose parent id equals its id. A parameter with no children gets an empty
		    // group, and so an empty element.
		    var second = from parameter in parameters.Where(v0 => !NullableIntReader.byy(v0).HasValue).OrderBy(v0 => ParameterIndexProvider.cfe(v0))
					    join item in parameters on (int?)ParameterIdProvider.caw(parameter) equals NullableIntReader.byy(item) into @group
					    select new {
						    First = parameter,
						    Second = @group
					    };
		    // Uses the resolved generic argument type name when there is one, and the method
		    // signature when it is missing or resolves to "".
		    var id = GenericArgumentSource.cam(method) == null || TypeNameResolver.bep(GenericArgumentSource.cam(method)) == ""
			    ? MethodSignatureBuilder.bue(method)
			    : TypeNameResolver.bep(GenericArgumentSource.cam(method));
		    var xDeclaration = new XDeclaration(EmbeddedData.xw(8773), EmbeddedData.xw(8780), EmbeddedData.xw(4023));
		    var params_ = new object[] {
			    new XElement(EmbeddedData.xw(8791),
				    new XElement(EmbeddedData.xw(8812), new XElement(EmbeddedData.xw(8839), string.Empty)),
				    new XElement(EmbeddedData.xw(8850),
					    new XAttribute(EmbeddedData.xw(8871), TypeFullNameResolver.bty(component)),
					    new XElement(EmbeddedData.xw(8880),
						    new XAttribute(EmbeddedData.xw(8871), id),
						    ConstructorCollector.btw(method).Any(v0 => ConstructorFilterKeyProvider.bwl(v0).HasValue)
							    ? new XElement(EmbeddedData.xw(8893), new XElement(EmbeddedData.xw(8914), ConstructorCollector.btw(method)
								    .Where(v0 => ConstructorFilterKeyProvider.bwl(v0).HasValue)
								    .OrderBy(v0 => ConstructorSortKeyProvider.cbz(v0))
								    .Select(v0 => new XElement(EmbeddedData.xw(9032),
									    new XElement(EmbeddedData.xw(8871), ConstructorNameProvider.cak(v0)),
									    new XText(ConstructorParameterSource.bzw(v0)),
									    new XElement(EmbeddedData.xw(8839), string.Empty)))))
							    : null,
						    new XElement(EmbeddedData.xw(8914), second.Select(v0 => new XElement(EmbeddedData.xw(9032),
							    new XElement(EmbeddedData.xw(8871), ParameterNameProvider.bzu(v0.First)),
							    new XText(ParameterTypeResolver.btg(v0.First)),
							    v0.Second != null && v0.Second.Any()
								    ? new XElement(EmbeddedData.xw(8839), new XElement(EmbeddedData.xw(8914), v0.Second.Select(v1 => createParameterElement(v1))))
								    : new XElement(EmbeddedData.xw(8839), string.Empty))))))) };
		    var d = new XDocument(xDeclaration, params_);
		    // Runs after the tree is built, because addSampleXml finds the parent items by
		    // searching the finished document.
		    addSampleXml(d, parameters.Where(v0 => NullableIntReader.byy(v0).HasValue).OrderBy(v0 => ParameterIndexProvider.cfe(v0)).ToList());
		    // XDocument.ToString() leaves out the declaration, so it is written by hand in front
		    // of the document text.
		    return d.Declaration.ToString() + EmbeddedData.xw(8935) + d.ToString();
	    }
        private static string getSampleXmlContent(Component component, int methodId) {
		    var method = MethodCollector.buc(component).FirstOrDefault(v0 => v0.Id == methodId);
		    if (method == default(Method)) {
			    return null;
		    }
		    var returns = MethodReturnCollector.bza(method);
		    var returnValues = from rt in returns.Where(v0 => !MethodReturnNullableSource.cag(v0).HasValue).OrderBy(v0 => MethodReturnSortKeyProvider.bzi(v0))
						    join child in returns on (int?)MethodReturnIdProvider.bzk(rt) equals MethodReturnNullableSource.cag(child) into @group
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
				    returnValues.Select(v0 => new XElement(MethodReturnNameProvider.bzs(v0.First),
					    new XText(MethodReturnTypeProvider.bzm(v0.First)),
					    v0.Second != null && v0.Second.Any()
						    ? v0.Second.Select(v1 => new XElement(MethodReturnNameProvider.bzs(v1), new XText(MethodReturnTypeProvider.bzm(v1))))
						    : null))) };
		    var d = new XDocument(xDeclaration, values);
		    addSampleXml(d, ParameterCollector.cbx(method).Where(v0 => NullableIntReader.byy(v0).HasValue).OrderBy(v0 => ParameterIndexProvider.cfe(v0)).ToList());
		    return d.Declaration.ToString() + EmbeddedData.xw(8935) + d.ToString();
	    }
	    private static XElement createParameterElement(Parameter parameter) {
		    return new XElement(EmbeddedData.xw(9032),
			    new XElement(EmbeddedData.xw(8871), ParameterNameProvider.bzu(parameter)),
			    new XText(ParameterTypeResolver.btg(parameter)),
			    new XElement(EmbeddedData.xw(8839), string.Empty));
	    }
	    private static void addSampleXml(XContainer container, IEnumerable<Parameter> parameters) {
	        foreach (var parameter in parameters) {
				var name = new XElement(EmbeddedData.xw(9032),
					new XElement(EmbeddedData.xw(8871), ParameterNameProvider.bzu(parameter)),
					new XElement(EmbeddedData.xw(8839), string.Empty));
				if (!NullableIntReader.byy(NullableIntConverter.caq(parameter)).HasValue) {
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
