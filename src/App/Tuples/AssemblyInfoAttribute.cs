/*
 * Declares an attribute whose constructor accepts a string and stores nothing.
 */
using System;
using System.Runtime.CompilerServices;


namespace App.Tuples
{
    class AssemblyInfoAttribute : Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}
