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

                      Type declaringType = null;

                      foreach (var type in Assembly.GetExecutingAssembly().GetTypes())
                      {
                          foreach (var candidate in type.GetMethods())
                          {
                              if (candidate.Name == func)
                              {
                                  declaringType = type;
                                  break;
                              }
                          }

                          if(declaringType == type)
                          {
                              break;
                          }
                      }

                      if (declaringType == null)
                      {
                          throw new Exception("Nenhum assembly encontrado para o método: "+ func);
                      }

                      var method = declaringType.GetMethod(func);
                      var instance = Activator.CreateInstance(declaringType);
                
                      var members = (IDictionary<string, object>)input;
                      var arguments = method.GetParameters().Select(p => members.ContainsKey(p.Name) ? p.ParameterType.IsInstanceOfType(members[p.Name]) ? members[p.Name] : Convert.ChangeType(members[p.Name], p.ParameterType) : p.HasDefaultValue ? p.DefaultValue : null).ToArray();
                      return await Task.Run(() => { return  method.Invoke(instance, arguments); });
                }
                catch (Exception e)
                {
                      return new { message = e };
                }
        }
    }
}
