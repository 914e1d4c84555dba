using System.Collections.Generic;
using integradorcoreterminal.Models;

namespace App.Tuples
{
    internal static class MethodCollector { internal static List<Method> buc(Component component) => component.ListMethod; }

    internal static class ParameterCollector { internal static List<Parameter> cbx(Method method) => method.ListParameter; }

    internal static class NullableIntReader { internal static int? byy(Parameter parameter) => parameter.ParentId; }

    internal static class NullableIntConverter { internal static Parameter caq(Parameter parameter) => parameter; }

    internal static class ParameterIndexProvider { internal static int cfe(Parameter parameter) => parameter.Position; }

    internal static class ParameterIdProvider { internal static int caw(Parameter parameter) => parameter.Id; }

    internal static class ParameterNameProvider { internal static string bzu(Parameter parameter) => parameter.Name; }

    internal static class ParameterTypeResolver { internal static string btg(Parameter parameter) => parameter.Type; }

    internal static class GenericArgumentSource { internal static string cam(Method method) => method.GenericType; }

    internal static class TypeNameResolver { internal static string bep(string typeName) => typeName; }

    internal static class MethodSignatureBuilder { internal static string bue(Method method) => method.Name; }

    internal static class TypeFullNameResolver { internal static string bty(Component component) => component.Name; }

    internal static class ConstructorCollector { internal static List<Constructor> btw(Method method) => method.ListConstructor; }

    internal static class ConstructorFilterKeyProvider { internal static int? bwl(Constructor constructor) => constructor.ParentId; }

    internal static class ConstructorSortKeyProvider { internal static int cbz(Constructor constructor) => constructor.Position; }

    internal static class ConstructorNameProvider { internal static string cak(Constructor constructor) => constructor.Name; }

    internal static class ConstructorParameterSource { internal static string bzw(Constructor constructor) => constructor.Type; }

    internal static class MethodReturnCollector { internal static List<Constructor> bza(Method method) => method.ListReturn; }

    internal static class MethodReturnNullableSource { internal static int? cag(Constructor value) => value.ParentId; }

    internal static class MethodReturnSortKeyProvider { internal static int bzi(Constructor value) => value.Position; }

    internal static class MethodReturnIdProvider { internal static int bzk(Constructor value) => value.Id; }

    internal static class MethodReturnNameProvider { internal static string bzs(Constructor value) => value.Name; }

    internal static class MethodReturnTypeProvider { internal static string bzm(Constructor value) => value.Type; }
}
