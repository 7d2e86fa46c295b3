/*
 * Renders the script template with Fluid against each TransformContext and returns only the text
 * of the last render. An empty context list returns an empty string.
 */
using System;
using System.Collections.Generic;
using Fluid;
using Fentavan.APSFactoryCenter.Frepple.PythonScript.TemplateModel;
using Fentavan.APSModel.Frepple;

namespace Fentavan.APSFactoryCenter.Frepple.PythonScript
{
    /// <summary>
    /// 使用Fluid库转换从PythonModeCodeString转化为string
    /// </summary>
    public class TemplateModelToString<T>
    {
        APSParameter parameter;
        List<TransformContext<T>> transformContexts;

        private readonly FluidParser _parser = new FluidParser();
        public TemplateModelToString(List<TransformContext<T>> _transformContexts, APSParameter _param)
        {
            this.parameter = _param;
            this.transformContexts = _transformContexts;
        }

        public string CreatePythonScript()
        {
            string PythonScript = string.Empty;
            //添加转换规则
            var options = new TemplateOptions();

            // Fluid only lets a template read members of registered types, so the context, the
            // fragment model and string are registered before rendering so that Data.* can be
            // read.
            options.MemberAccessStrategy.Register<TransformContext<T>>();
            options.MemberAccessStrategy.Register<PythonModelCodeString>();
            options.MemberAccessStrategy.Register<string>();

            foreach (var item in transformContexts)
            {
                string templateScript = TemplateScriptModel.pythonScriptModel;

                // The same template text is parsed on each pass. A parse failure throws with
                // Fluid's error message and stops the whole call.
                bool resultOfTryParse = _parser.TryParse(templateScript, out var template, out var error);

                if (resultOfTryParse)
                {
                    // The context object itself becomes the model, so the template reaches
                    // PlateName and Data as top-level names.
                    var templateContext = new TemplateContext(item, options, true);
                    PythonScript = template.Render(templateContext);
                }
                else
                {
                    throw new Exception(error);
                }
            }
            return PythonScript;
        }



    }
}
