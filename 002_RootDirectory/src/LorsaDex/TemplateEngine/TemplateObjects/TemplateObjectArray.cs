/*
 * Groups several template objects so they are processed as one. Process runs each object in order
 * with the same variables by reference, and joins their outputs into one flat array.
 */
using System.Collections.Generic;

namespace LorsaDex.TemplateEngine.TemplateObjects
{
    /// <summary>
    /// Provides an array of Template objects to be processed as one.
    /// </summary>
    class TemplateObjectArray : ITemplateObject
    {
        private ITemplateObject[] objects;

        public TemplateObjectArray(ITemplateObject[] objects)
        {
            this.objects = objects;
        }

        public ITemplateObject[] Process(ref TemplateArray variables)
        {
            List<ITemplateObject> processed_output = new List<ITemplateObject>();

            foreach (ITemplateObject obj in objects)
                processed_output.AddRange(obj.Process(ref variables));

            return processed_output.ToArray();
        }
    }
}
