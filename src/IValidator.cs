/*
 * Contract to validate the file at filePath, with the target Type passed alongside.
 */
using System;

namespace ConfigurationParser
{
    public interface IValidator
    {
        void Validate(Type objType, string filePath);
    }
}
