/*
 * Pairs a name with the model that the template reads as Data.
 */
namespace Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel
{
    public class TransformContext<T>
    {
        public string PlateName { get; set; }
        public T Data { get; set; }
    }
}
