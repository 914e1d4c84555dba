using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
#pragma warning disable 1591

namespace integradorcoreterminal
{
    public class Startup
    {
        [HandleProcessCorruptedStateExceptions]
        public async Task<object> Invoke(dynamic input)
        {
                try
                {
                      string func = input.core_terminal;

                      Type assembly = null;

                      foreach (var type in Assembly.GetExecutingAssembly().GetTypes().ToList())
                      {
                          foreach (var iface in type.GetMethods().ToList())
                          {
                              if (iface.Name == func)
                              {
                                  assembly = type;
                                  break;
                              }
                          }

                          if(assembly == type)
                          {
                              break;
                          }
                      }

                      if (assembly == null)
                      {
                          throw new Exception("Nenhum assembly encontrado para o método: "+ func);
                      }

                      var method = assembly.GetMethod(func);
                      var instance = Activator.CreateInstance(assembly);
                
                      var members = (IDictionary<string, object>)input;
                      var arguments = method.GetParameters().Select(p => members.ContainsKey(p.Name) ? p.ParameterType.IsInstanceOfType(members[p.Name]) ? members[p.Name] : Convert.ChangeType(members[p.Name], p.ParameterType) : p.HasDefaultValue ? p.DefaultValue : null).ToArray();
                      var result = Task.Run(() => { return  method.Invoke(instance, arguments); });

                      var data = await result;     

                      return data;
                }
                catch (Exception e)
                {
                      return new { message = e };
                }
        }
    }
}
