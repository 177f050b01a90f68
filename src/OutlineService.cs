#pragma warning disable 1591

namespace DallaRex.PowerShell
{
    /// <summary>
    /// Formats types, fields and methods as text names for error reports. The static isEnabled
    /// switch is set once in the static constructor.
    /// </summary>
    internal sealed class OutlineService
    {
        internal static bool isEnabled;

        public static bool IsEnabled
        {
            get
            {
                try
                {
                    return isEnabled;
                }
                catch (System.Exception ex)
                {
                    TemplateType.ExitToolbox(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Runs once per AppDomain, before the first member access.
        /// </summary>
        static OutlineService()
        {
            isEnabled = OutlineAttribute.IncreaseReference(28072) != 0;
        }

        /// <summary>
        /// Convenience overload that supplies a fixed value for the bool flag of the two-argument
        /// overload.
        /// </summary>
        public static string IncreaseReference(System.Type reason)
        {
            try
            {
                return IncreaseReference(reason, OutlineAttribute.IncreaseReference(28036) != 0);
            }
            catch (System.Exception ex)
            {
                TemplateType.IncreaseReference(ex, reason);
                throw;
            }
        }

        /// <summary>
        /// Nested types are formatted by recursing on the declaring type first, then joining it to
        /// the type's own name. The bool flag chooses which separator is used for that join. A type
        /// with no declaring type ends the recursion.
        /// </summary>
        public static string IncreaseReference(System.Type reason, bool previousGenerator)
        {
            try
            {
                if (ProjectInfo.IncreaseReference(reason) != null)
                {
                    return DeviceInfo.IncreaseReference(IncreaseReference(ProjectInfo.IncreaseReference(reason), previousGenerator), previousGenerator ? OutlineDictionary.IncreaseReference(203928) : OutlineDictionary.IncreaseReference(198588), MenuStream.IncreaseReference(reason));
                }
                return DeviceInfo.IncreaseReference(StubToken.IncreaseReference(reason), OutlineDictionary.IncreaseReference(198588), MenuStream.IncreaseReference(reason));
            }
            catch (System.Exception ex)
            {
                TemplateType.QuoteAspect(ex, reason, previousGenerator);
                throw;
            }
        }

        /// <summary>
        /// A field is rendered as its declaring type's name, a separator, then the field name.
        /// </summary>
        public static string IncreaseReference(System.Reflection.FieldInfo reason)
        {
            try
            {
                return DeviceInfo.IncreaseReference(IncreaseReference(ProjectInfo.IncreaseReference(reason), OutlineAttribute.IncreaseReference(28040) != 0), OutlineDictionary.IncreaseReference(198588), MenuStream.IncreaseReference(reason));
            }
            catch (System.Exception ex)
            {
                TemplateType.IncreaseReference(ex, reason);
                throw;
            }
        }

        /// <summary>
        /// Builds a method description in this order: declaring type, separator, method name,
        /// optional generic argument list, then the parameter list. Each parameter is rendered as
        /// its type name and its name.
        /// </summary>
        public static string IncreaseReference(System.Reflection.MethodInfo reason)
        {
            System.Text.StringBuilder builder = default;
            System.Type[] genericArguments = default;
            int genericIndex = default;
            System.Reflection.ParameterInfo[] parameters = default;
            int parameterIndex = default;
            string parameterTypeName = default;
            try
            {
                builder = PackageEditor.IncreaseReference();
                SymbolSite.IncreaseReference(builder, IncreaseReference(ProjectInfo.IncreaseReference(reason), OutlineAttribute.IncreaseReference(28044) != 0));
                SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(198588));
                SymbolSite.IncreaseReference(builder, MenuStream.IncreaseReference(reason));
                // The generic argument list is appended only when the method is generic; otherwise
                // the parameter list follows the name directly.
                if (DeploymentStack.IncreaseReference(reason))
                {
                    genericArguments = DomainSettings.IncreaseReference(reason);
                    SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(202406));
                    genericIndex = OutlineAttribute.IncreaseReference(28048);
                    while (genericIndex < (int)RegistryConverter.IncreaseReference(genericArguments))
                    {
                        // A separator is written before every element except the first. For three
                        // arguments that gives two separators.
                        if (genericIndex > OutlineAttribute.IncreaseReference(28052))
                        {
                            SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(202457));
                        }
                        SymbolSite.IncreaseReference(builder, MenuStream.IncreaseReference(genericArguments[genericIndex]));
                        genericIndex += OutlineAttribute.IncreaseReference(28056);
                    }
                    SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(202409));
                }
                SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(202463));
                parameters = ActivityStream.IncreaseReference(reason);
                parameterIndex = OutlineAttribute.IncreaseReference(28060);
                while (parameterIndex < (int)NodeEventArgs.IncreaseReference(parameters))
                {
                    if (parameterIndex > OutlineAttribute.IncreaseReference(28064))
                    {
                        SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(203931));
                    }
                    // A default text is used when a parameter has no type. It is replaced only if
                    // the type lookup returns non-null.
                    parameterTypeName = OutlineDictionary.IncreaseReference(203936);
                    if (ContextInvoker.IncreaseReference(parameters[parameterIndex]) != null)
                    {
                        parameterTypeName = MenuStream.IncreaseReference(ContextInvoker.IncreaseReference(parameters[parameterIndex]));
                    }
                    SymbolSite.IncreaseReference(builder, DeviceInfo.IncreaseReference(parameterTypeName, OutlineDictionary.IncreaseReference(202466), StoreStream.IncreaseReference(parameters[parameterIndex])));
                    parameterIndex += OutlineAttribute.IncreaseReference(28068);
                }
                SymbolSite.IncreaseReference(builder, OutlineDictionary.IncreaseReference(202469));
                return MenuList.IncreaseReference(builder);
            }
            catch (System.Exception ex)
            {
                TemplateType.ExitToolbox(ex, reason, builder, genericArguments, genericIndex, parameters, parameterIndex, parameterTypeName);
                throw;
            }
        }
    }
}
