/*
 * Checks a profiling unit type by reflection and, when asked to build, emits a sealed subclass of
 * it with Reflection.Emit, along with a static factory that turns a controller into an instance.
 * Validate and Build each create a ResultContainer, which collects errors, warnings and metadata,
 * and then run ExtendedTypeInfo.Prepare on it. Build continues to BuildImplementation only when
 * Prepare left no errors. Prepare checks the type and hands each abstract method to
 * ExtendedMethodInfo.TryPrepare, which checks every parameter through
 * ExtendedParameterInfo.Validate. Every check writes into the same container, whose HasErrors
 * decides whether each later stage runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;

namespace Zenmeza.Diagnostics.Simple
{
    /// <summary>
    /// Билдер элементов профилирования
    /// </summary>
    internal static class ProfilingUnitBuilder
    {
        #region Fields

        /// <summary>
        /// Версия билдера.
        /// </summary>
        private static string BuilderVersion = "2.0";

        /// <summary>Полная информация билдера : среда + версия.</summary>
        private static string fullBuilderInfo;

        #endregion

        #region Methods

        /// <summary>
        /// Провалидировать тип элемента профилирования.
        /// </summary>
        /// <param name="container">Контейнер для сборки элемента профилирования.</param>
        /// <returns>Метаданные элемента профилирования или <c>NULL</c> в случае, если не удалось корректно провалидировать тип.</returns>
        public static ITypeValidationContainer Validate(ValidateTypeContainer container)
        {
            // Runs only the Prepare checks and never calls BuildImplementation, so the returned
            // container can hold errors or metadata but never a factory.
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            // The combined string is built once, from the runtime of the first container seen by
            // either Validate or Build, and is then reused on every later call. Example:
            // RuntimeInfo "R" gives "R:2.0" for this and every following type, even when a later
            // container brings a different runtime.
            fullBuilderInfo = fullBuilderInfo ?? container.ProfilingRuntime.RuntimeInfo + ":" + BuilderVersion;

            // 1. Создаем результирующий контейнер.
            var resultContainer = new ResultContainer(container, fullBuilderInfo);

            // 2. Препарируем.
            ExtendedTypeInfo.Prepare(resultContainer);

            // Failed checks do not throw here; the caller learns the outcome from IsValid or
            // WriteToXml on the returned container.
            return resultContainer;
        }

        /// <summary>
        /// Сбилдить тип элемента профилирования.
        /// </summary>
        /// <param name="container">Контейнер для сборки элемента профилирования.</param>
        /// <returns>Метаданные элемента профилирования или <c>NULL</c> в случае, если не удалось корректно провалидировать тип.</returns>
        public static ITypeBuildedContainer Build(BuildTypeContainer container)
        {
            // A BuildTypeContainer is accepted where ResultContainer expects a
            // ValidateTypeContainer, so the same checks run as in Validate; its Builder supplies
            // the module that the new type is defined in.
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }

            // This is the same one-time caching as in Validate; whichever of the two methods runs
            // first fixes the value for both.
            fullBuilderInfo = fullBuilderInfo ?? container.ProfilingRuntime.RuntimeInfo + ":" + BuilderVersion;

            // 1. Создаем результирующий контейнер.
            var resultContainer = new ResultContainer(container, fullBuilderInfo);

            // 2. Препарируем.
            ExtendedTypeInfo.Prepare(resultContainer);

            // 3. Если ошибок нет - строим реализацию элемента профилирования.
            if (!resultContainer.HasErrors)
            {
                // Only an error-free container reaches emission, so TypeInfo is set and every
                // collected method has passed TryPrepare. Warnings, such as an ignored parameter
                // type, do not stop the build. With errors present no factory is set, and
                // IsFactoryCreated reports those errors instead.
                BuildImplementation(resultContainer, container.Builder);
            }

            // 4. Отдаем результат.            
            return resultContainer;
        }

        /// <summary>
        /// Собрать реализацию типа элемента профилирования.
        /// </summary>
        /// <param name="resultContainer">Контейнер с результатом построения</param>
        /// <param name="moduleBuilder">Билдер типов.</param>        
        private static void BuildImplementation(ResultContainer resultContainer, ModuleBuilder moduleBuilder)
        {
            // Emits in a fixed order: the controller field, the constructor, the factory method,
            // one override per collected method, and then CreateType. Everything must be defined
            // before CreateType. The factory can only be bound to a delegate afterwards, through
            // the created type, because methods of an unfinished TypeBuilder cannot be invoked.
            // The type name is the base FullName with dots replaced by underscores plus a suffix.
            // For example, "My.Units.Disk" becomes "My_Units_Disk__Impl_V1_".
            ExtendedTypeInfo typeInfo = resultContainer.TypeInfo;

            // Создаем тип
            TypeBuilder typeBuilder = moduleBuilder.DefineType(typeInfo.BaseType.FullName.Replace(".", "_") + "__Impl_V1_", TypeAttributes.Sealed, typeInfo.BaseType);

            // Поле с ссылкой на контроллер.
            FieldBuilder profilingUnitControllerField = typeBuilder.DefineField("profilingUnitController", ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.UnitControllerType, FieldAttributes.Private);

            // Создаем конструктор для реализации.            
            ConstructorBuilder constructorInfo = CreateTypeContructor(typeBuilder, typeInfo.ConstructorInfo, profilingUnitControllerField);

            // Создаем фабричный метод.
            MethodBuilder createMethod = CreateFactoryMethod(typeBuilder, constructorInfo);

            // Реализация обработчиков для каждого из методов, если есть.
            int methodIndex;
            // methodIndex is the position in typeInfo.Methods. This equals the short index
            // TryPrepare gave each method, because Prepare increments that index only for the
            // methods it adds to the list. The index is passed on to CreateCallContextMethodBody
            // together with the method name.
            for (methodIndex = 0; methodIndex < typeInfo.Methods.Count; methodIndex++)
            {
                ExtendedMethodInfo extendedMethodInfo = typeInfo.Methods[methodIndex];
                CreateMethod(typeBuilder, extendedMethodInfo, methodIndex, profilingUnitControllerField);
            }

            // Создаем тип и прикрепляем фабрику.            
            Type createdType = typeBuilder.CreateType();
            // ReSharper disable PossibleNullReferenceException
            MethodInfo factoryMehtodInfo = createdType.GetMethod(createMethod.Name, BindingFlags.Static | BindingFlags.Public);
            // ReSharper restore PossibleNullReferenceException
            Func<ProfilingUnitController, ProfilingUnit> factory = (Func<ProfilingUnitController, ProfilingUnit>)Delegate.CreateDelegate(typeof(Func<ProfilingUnitController, ProfilingUnit>), factoryMehtodInfo, true);

            // The factory is stored only after CreateType and delegate binding both succeed. If
            // either throws, the exception leaves Build and the container keeps a null factory.
            resultContainer.SetFactory(factory);
        }

        /// <summary>
        /// Создать конструктор для реализации.
        /// </summary>
        /// <param name="typeBuilder">Построитель типа реализации.</param>
        /// <param name="constructorInfo">Информация о конструкторе базового типа.</param>
        /// <param name="controllerFieldInfo">Информация о поле, ссылающемуся на контроллер элемента профилирования.</param>
        /// <returns>Построитель конструктора.</returns>
        private static ConstructorBuilder CreateTypeContructor(TypeBuilder typeBuilder, ConstructorInfo constructorInfo, FieldBuilder controllerFieldInfo)
        {
            // Defines a public instance constructor taking one controller argument. Its IL first
            // calls the base type's parameterless constructor found by Prepare, then stores the
            // argument in the controller field. No arguments are pushed for the base call, which
            // is why Prepare insists on a constructor with an empty parameter list.
            ConstructorBuilder ctor = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard | CallingConventions.HasThis, new[] { ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.UnitControllerType });
            // Parameter position 1 is the first declared argument; position 0 would describe the
            // return value.
            ctor.DefineParameter(1, ParameterAttributes.None, "controller");

            ILGenerator il = ctor.GetILGenerator();
            // In an instance constructor, argument 0 is the object being constructed.
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Call, constructorInfo);
            il.Emit(OpCodes.Nop);

            il.Emit(OpCodes.Nop);
            il.Emit(OpCodes.Ldarg_0);
            // Argument 1 is the controller handed to the constructor, and it is written into the
            // private field defined in BuildImplementation.
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Stfld, controllerFieldInfo);
            il.Emit(OpCodes.Nop);
            il.Emit(OpCodes.Ret);

            return ctor;
        }

        /// <summary>
        /// Создать фабричный метод.
        /// </summary>
        /// <param name="typeBuilder">Построитель типа реализации.</param>
        /// <param name="constructorInfo">Информация о конструкторе.</param>
        /// <returns>Фабричный метод.</returns>
        private static MethodBuilder CreateFactoryMethod(TypeBuilder typeBuilder, ConstructorInfo constructorInfo)
        {
            // FamANDAssem (2) OR Family (4) gives 6, which is the value of
            // MethodAttributes.Public. The factory is therefore a public static method, which is
            // what lets the lookup with BindingFlags.Static | BindingFlags.Public in
            // BuildImplementation find it by the name __Factory.
            MethodAttributes modif = MethodAttributes.FamANDAssem | MethodAttributes.Family | MethodAttributes.Static | MethodAttributes.HideBySig;

            // The return type is the type being built. Binding the method to a Func returning
            // ProfilingUnit works because that type derives from the base type, which Prepare
            // checked is a ProfilingUnit.
            MethodBuilder createMethod = typeBuilder.DefineMethod("__Factory", modif, CallingConventions.Standard, typeBuilder, new[] { ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.UnitControllerType });

            createMethod.SetReturnType(typeBuilder);
            createMethod.DefineParameter(1, ParameterAttributes.None, "controller");

            ILGenerator il = createMethod.GetILGenerator();
            // In a static method, argument 0 is the controller itself. newobj passes it to the
            // constructor built above and leaves the new instance on the stack for ret.
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Newobj, constructorInfo);
            il.Emit(OpCodes.Ret);

            return createMethod;
        }

        /// <summary>
        /// Создать обработчик типа.
        /// </summary>
        /// <param name="typeBuilder">Построитель типа.</param>
        /// <param name="extendedMethodInfo">Информация о методе элемента профилирования.</param>
        /// <param name="methodIndex">Индекс метода элемента профилирования.</param>    
        private static void CreateMethod(TypeBuilder typeBuilder, ExtendedMethodInfo extendedMethodInfo, int methodIndex, FieldBuilder controllerFieldInfo)
        {
            // Virtual without NewSlot makes this an override of the abstract base method with the
            // same name and signature, and Final seals that override. This is how each abstract
            // slot of the base type gets a body.
            MethodAttributes methodAttributes = MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig;
            // Access is rebuilt bit by bit from the base method. The MethodAttributes values are
            // Private 1, FamANDAssem 2, Assembly 3, Family 4, FamORAssem 5 and Public 6, and
            // HasFlag requires all bits of the flag. A public base (6) passes the Public and
            // Family tests, and 6|4 stays 6. A protected base (4) passes only the Family test. A
            // protected internal base (5) passes the Family and Private tests, and 4|1 gives 5
            // again.
            if (extendedMethodInfo.Info.Attributes.HasFlag(MethodAttributes.Public))
            {
                methodAttributes |= MethodAttributes.Public;
            }

            if (extendedMethodInfo.Info.Attributes.HasFlag(MethodAttributes.Family))
            {
                methodAttributes |= MethodAttributes.Family;
            }

            if (extendedMethodInfo.Info.Attributes.HasFlag(MethodAttributes.Private))
            {
                methodAttributes |= MethodAttributes.Private;
            }
            MethodBuilder methodBuilder = typeBuilder.DefineMethod(extendedMethodInfo.Info.Name, methodAttributes);

            methodBuilder.SetReturnType(extendedMethodInfo.Info.ReturnType);

            // Заполняем метаданные метода. Параметры.
            int paramCount = extendedMethodInfo.Parameters.Length;
            // Parameter types are copied in declaration order so that the override's signature
            // lines up with the abstract method it replaces.
            var paramTypes = new Type[paramCount];
            for (int paramIndex = 0; paramIndex < extendedMethodInfo.Parameters.Length; paramIndex++)
            {
                ExtendedParameterInfo parameter = extendedMethodInfo.Parameters[paramIndex];
                Type paramType = parameter.Info.ParameterType;
                paramTypes[paramIndex] = paramType;
            }

            // The emitted method is declared void; TryPrepare has already rejected every method
            // whose return type IsSupportedReturnType refuses.
            methodBuilder.SetReturnType(typeof(void));
            methodBuilder.SetParameters(paramTypes);

            // DefineParameter positions start at 1, so paramIndex 0 becomes position 1. Copying
            // the names makes reflection on the override show the same parameter names as the base
            // method.
            for (int paramIndex = 0; paramIndex < paramCount; paramIndex++)
            {
                ExtendedParameterInfo parameterInfo = extendedMethodInfo.Parameters[paramIndex];
                methodBuilder.DefineParameter(paramIndex + 1, ParameterAttributes.None, parameterInfo.Info.Name);
            }

            // The body is produced by ProfilingEmptyCallBuilder from several inputs: the method
            // index, the method name, the controller field, and each parameter's binding index and
            // type. The binding index is negative for types that ExtendedParameterInfo.Validate
            // reports as unsupported.
            ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.CreateCallContextMethodBody(methodBuilder, methodIndex, extendedMethodInfo.Info.Name, extendedMethodInfo.ExtendedParameterBindings, extendedMethodInfo.ExtendedParameterTypes, controllerFieldInfo);
        }

        #endregion

        #region Nested Types

        /// <summary>
        /// A name/value pair added through AddAttribute and written under the Attributes element by
        /// WriteToXml; Prepare adds one when the unit's Description is not blank.
        /// </summary>
        private class AdvancedAttribute
        {
            public string Name;
            public string Value;
        }

        /// <summary>
        /// Расширенная информация о методе.
        /// </summary>
        [DebuggerDisplay("{Info}")]
        private class ExtendedMethodInfo
        {
            /// <summary>
            /// Holds one checked abstract method: its reflection info, the event metadata, and the
            /// parallel arrays that BuildImplementation passes to the emitted body. Parameters,
            /// ExtendedParameterBindings and ExtendedParameterTypes each have one entry per
            /// parameter, in declaration order.
            /// </summary>
            public readonly ProfilingEventMetadata Metadata;
            public readonly MethodInfo Info;
            public readonly ExtendedParameterInfo[] Parameters;
            public readonly int[] ExtendedParameterBindings;
            public readonly Type[] ExtendedParameterTypes;
            private readonly int index;

            /// <summary>
            /// The constructor is private, so TryPrepare is the only way to obtain an instance, and
            /// it does so only after all checks passed.
            /// </summary>
            private ExtendedMethodInfo(short index, MethodInfo memberInfo, ExtendedParameterInfo[] parameters, int[] extendedParameterBindings, Type[] extendedParameterTypes, ProfilingEventMetadata metadata)
            {
                this.index = index;
                Info = memberInfo;
                Parameters = parameters;
                ExtendedParameterBindings = extendedParameterBindings;
                ExtendedParameterTypes = extendedParameterTypes;
                Metadata = metadata;
            }

            /// <summary>
            /// Runs the method-level checks, then the parameter checks, and builds the event
            /// metadata only if the container is still error-free. The HasErrors tests read the
            /// shared container. An error left earlier by the type checks or by another method
            /// therefore makes this method return false as well, even when it passes its own
            /// checks. On false, extendedMethodInfo is null and the caller does not consume an
            /// index.
            /// </summary>
            public static bool TryPrepare(ResultContainer container, short index, ProfilingModuleMetadata profilingModule, IndexedString groupName, IndexedString unitName, MethodInfo methodInfo, out ExtendedMethodInfo extendedMethodInfo)
            {
                // actionName labels every error and warning raised for this method, including
                // those raised by its parameters.
                string actionName = "Проверка сигнатуры метода " + "[" + methodInfo + "]";

                // Анализируем.
                string message;

                // Тест: Метод возвращает поддерживаемый тип.
                if (!ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.IsSupportedReturnType(methodInfo.ReturnType))
                {
                    message = "Метод возвращает неподдерживаемый тип: [" + methodInfo.ReturnType + "] данная версия поддерживает только методы без результата (void).";
                    container.AddError(actionName, message);
                }

                // Тест: Метод аннотирован атрибутом ProfilingEventAttribute.
                var profilingEvent = (ProfilingEventAttribute)Attribute.GetCustomAttribute(methodInfo, typeof(ProfilingEventAttribute), true);

                string checkMessage;
                // When the attribute is missing, profilingEvent stays null; the HasErrors exit
                // below keeps GetEventType and the other attribute reads from running with it.
                if (ReferenceEquals(profilingEvent, null))
                {
                    message = "Не задан обязательный атрибут [ProfilingEventAttribute]. Абстрактные методы должны иметь данный атрибут описывающий событие.";
                    container.AddError(actionName, message);
                }
                else if (!profilingEvent.Validate(out checkMessage))
                {
                    container.AddError(actionName, checkMessage);
                }

                // Тест: Имя метода должно иметь имя в нужной форме.
                string checkName;
                // On failure, ValidateName returns an explanation in checkName, which is appended
                // to the error text.
                if (!ProfilingUnitBuilderValidators.ValidateName("Имя метода: ", methodInfo.Name, false, true, 1, 50, out checkName))
                {
                    container.AddError(actionName, "Недопустимое имя метода. " + checkName);
                }

                // Если невалидный.
                if (container.HasErrors)
                {
                    // This first exit happens before any CreateIndexedString call for this method,
                    // so a method rejected at this point adds none of its strings to the runtime.
                    extendedMethodInfo = null;
                    return false;
                }

                // Each CreateIndexedString call receives the runtime and a ProfilingStringCode
                // that names the kind of string being created.
                var methodIndexName = methodInfo.Name.CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingEventName);
                var eventType = ProfilingEventAttribute.GetEventType(profilingEvent);
                var eventCategory = ProfilingEventAttribute.GetEventCategory(profilingEvent);
                // The event path joins the group, unit and method names with slashes. Example:
                // group "Net", unit "Socket" and method "Send" give "Net/Socket/Send". The
                // (string) casts turn the IndexedString values back into text for the
                // concatenation.
                IndexedString fullName = ((string)groupName + "/" + (string)unitName + "/" + (string)methodIndexName).CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingEventPath);
                IndexedString specDescription = ProfilingEventAttribute.GetDescription(profilingEvent).CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingDescriptionAttribute);

                // Заполняем метаданные метода. Параметры.
                ParameterInfo[] parameters = methodInfo.GetParameters();
                // The four arrays are parallel and indexed by parameter position.
                var paramCount = parameters.Length;
                var extendedParams = new ExtendedParameterInfo[paramCount];
                var paramBindings = new int[paramCount];
                var paramTypes = new Type[paramCount];
                var eventParamsMetadata = new ProfilingEventParameterMetadata[paramCount];

                // Счетчик обнаруженный и не поддержанных типов.
                var profilingEventTypeCount = 0;
                // Both counters are shared through ref by all parameters of this method, which
                // lets ExtendedParameterInfo.Validate detect a second ProfilingEventType or
                // WriteSettings parameter.
                var profilingEventSettingsCount = 0;

                for (int paramIndex = 0; paramIndex < paramCount; paramIndex++)
                {
                    ParameterInfo parameterInfo = parameters[paramIndex];
                    var extParamInfo = new ExtendedParameterInfo(parameterInfo);
                    extendedParams[paramIndex] = extParamInfo;
                    // BindingMethodIndex was computed from the parameter type in the
                    // ExtendedParameterInfo constructor.
                    paramBindings[paramIndex] = extParamInfo.BindingMethodIndex;
                    paramTypes[paramIndex] = extParamInfo.Info.ParameterType;

                    // Выполняем проверку параметра.
                    extParamInfo.Validate(container, actionName, ref profilingEventTypeCount, ref profilingEventSettingsCount);

                    // Parameter metadata is built even for parameters that only drew a warning, so
                    // ignored parameters still appear in the event's parameter list.
                    var paramMethodName = parameterInfo.Name.CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingEventParameterName);

                    eventParamsMetadata[paramIndex] = new ProfilingEventParameterMetadata(paramIndex, groupName, unitName, methodIndexName, paramMethodName, parameterInfo.ParameterType);
                }                

                // Если невалидный.
                if (container.HasErrors)
                {
                    // This second exit rejects the method for parameter errors, such as by-ref or
                    // repeated system parameters, after its method-level strings have already been
                    // created.
                    extendedMethodInfo = null;
                    return false;
                }

                // Three fixed attributes describe the event: its category and its type, both as
                // the text of their ToString, and its description.
                ProfilingMetadataAttribute[] methodAttributes = new[]
                {
                    new ProfilingMetadataAttribute("EventCategory".CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingAttributeName), eventCategory.ToString().CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingEventCategoryAttribute)), 
                    new ProfilingMetadataAttribute("EventType".CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingAttributeName), eventType.ToString().CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingEventTypeAttribute)), 
                    new ProfilingMetadataAttribute("Description".CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingAttributeName), specDescription)
                };
                // The index stored in the event metadata is the method's position among
                // successfully prepared methods, not among all methods of the type.
                var methodMetadata = new ProfilingEventMetadata(index, profilingModule.ModuleName, groupName, unitName, methodIndexName, fullName, eventCategory, eventType, specDescription, eventParamsMetadata, methodAttributes);
                extendedMethodInfo = new ExtendedMethodInfo(index, methodInfo, extendedParams, paramBindings, paramTypes, methodMetadata);
                return true;
            }
        }

        /// <summary>
        /// Расширенная информация о параметре.
        /// </summary>
        [DebuggerDisplay("{Info}")]
        private class ExtendedParameterInfo
        {
            #region Fields            

            /// <summary>Индекс параметров.</summary>
            public readonly int BindingMethodIndex;

            /// <summary>Информация о параметре.</summary>
            public readonly ParameterInfo Info;

            #endregion

            #region Constructor

            /// <summary>
            /// BindingMethodIndex comes from GetSetMethodIndex for the parameter's type, and
            /// Validate treats a negative value as an unsupported type.
            /// </summary>
            public ExtendedParameterInfo(ParameterInfo parameterInfo)
            {
                Info = parameterInfo;
                BindingMethodIndex = ProfilingEmptyCallBuilder<ProfilingEventCallContext, ProfilingUnitController>.GetSetMethodIndex(parameterInfo.ParameterType);
            }

            /// <summary>
            /// Выполнить валидацию параметра.
            /// </summary>
            /// <param name="container">Провалидировать параметр.</param>
            /// <param name="actionName">Действие.</param>
            /// <param name="profilingEventTypeCount">Количество встреченных типов профилирования [Type].</param>
            /// <param name="profilingEventSettingsCount">Количество встреченных типов профилирования [EventType].</param>
            public void Validate(ResultContainer container, string actionName, ref int profilingEventTypeCount, ref int profilingEventSettingsCount)
            {
                // Тест ПИИ.
                string message, checkMessage;

                // Only bad names, reference parameters and repeated system parameters become
                // errors. An unsupported type is merely a warning, so a method with such a
                // parameter can still be built.
                if (!ProfilingUnitBuilderValidators.ValidateName("Имя параметра: ", Info.Name, false, false, 1, 50, out checkMessage))
                {
                    string error = "Недопустимое имя параметра: \"" + Info.Name + "\" . " + checkMessage;
                    container.AddError(actionName, error);
                }

                // Out, retval and by-ref parameters are tested first. Because of the else, such a
                // parameter never also receives the unsupported-type warning.
                if (Info.IsOut || Info.IsRetval || Info.ParameterType.IsByRef)
                {
                    message = "Параметр: \"" + Info.Name + "\" помечен как ссылочный. Данный режим не поддерживается";
                    container.AddError(actionName, message);
                }
                else if (BindingMethodIndex < 0)
                {
                    message = "Параметр: \"" + Info.Name + "\" будет проигнорирован, т.к. тип: [" + Info.ParameterType + "] не поддерживается в данной версии профилирования";
                    container.AddWarning(actionName, message);
                }

                // Проверка ожидальных системных параметров.
                if (Info.ParameterType == typeof(ProfilingEventType))
                {
                    // The counter is incremented before the comparison. The first
                    // ProfilingEventType parameter brings it to 1 and passes, while a second one
                    // makes it 2 and records the error. The return skips the WriteSettings branch,
                    // which cannot match this type anyway.
                    if (++profilingEventTypeCount > 1)
                    {
                        message = "Параметр: \"" + Info.Name + "\" с типом: [" + Info.ParameterType + "]. Параметр данного типа должен встречаться в методе однократно";
                        container.AddError(actionName, message);
                        return;
                    }
                }
                else if (Info.ParameterType == typeof(WriteSettings))
                {
                    // This is the same counting rule for WriteSettings: the second such parameter
                    // raises the counter to 2 and is reported as an error.
                    if (++profilingEventSettingsCount > 1)
                    {
                        message = "Параметр: \"" + Info.Name + "\" с типом: [" + Info.ParameterType + "]. Параметр данного типа должен встречаться в методе однократно";
                        container.AddError(actionName, message);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Внутренняя информация о типе.
        /// </summary>
        [DebuggerDisplay("{BaseType}")]
        private class ExtendedTypeInfo
        {
            #region Fields

            /// <summary>
            /// Базовы тип.
            /// </summary>
            public readonly Type BaseType;

            /// <summary>
            /// Аннотированные методы.
            /// </summary>
            public readonly List<ExtendedMethodInfo> Methods;

            /// <summary>
            /// Конструктор.
            /// </summary>
            public readonly ConstructorInfo ConstructorInfo;

            /// <summary>Метаданные.</summary>
            public readonly ProfilingUnitMetadata Metadata;

            #endregion

            #region Constructor

            /// <summary>
            /// Создать информацию о типе.
            /// </summary>
            /// <param name="baseType">Базовый тип.</param>
            /// <param name="methods">Методы.</param>
            /// <param name="constructorInfo">Конструктор.</param>
            /// <param name="metadata">Метаданные типа создавеммого профилирущего модуля.</param>
            private ExtendedTypeInfo(Type baseType, List<ExtendedMethodInfo> methods, ConstructorInfo constructorInfo, ProfilingUnitMetadata metadata)
            {
                // The constructor is private and used only by Prepare after every check passed, so
                // in any instance BaseType, Methods, ConstructorInfo and Metadata are all set.
                BaseType = baseType;
                Methods = methods;
                ConstructorInfo = constructorInfo;
                Metadata = metadata;
            }

            #endregion

            #region Static Methods

            /// <summary>
            /// Подготовить информацию о типе элемента профилирования.            
            /// </summary>
            /// <param name="container">Контейнер результата.</param>
            public static void Prepare(ResultContainer container)
            {
                // Every type-level check runs, each adding an error without stopping, and metadata
                // is collected only if none of them failed.
                if (!container.UnitType.IsPublic)
                {
                    container.AddError("Проверка, что тип [IsPublic]", "Переданный тип не является публичным типом.");
                }

                // IsAssignableFrom is also true when UnitType is ProfilingUnit itself.
                if (!typeof(ProfilingUnit).IsAssignableFrom(container.UnitType))
                {
                    container.AddError("Проверка, что тип наследован от [ProfilingUnit]", "Переданный тип не является наследником типа: [ProfilingUnit].");
                }

                // Only non-public instance constructors are searched, so a type whose
                // parameterless constructor is public is not matched here and gets this error. The
                // constructor must take no arguments because the emitted constructor calls it with
                // none.
                ConstructorInfo unitTypeConstructor = container.UnitType.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { }, null);
                if (ReferenceEquals(unitTypeConstructor, null))
                {
                    container.AddError("Проверка, тип имеет конструктор по умолчанию", "В переданном типе не определен конструктор по умолчанию.");
                }

                // Because inherit is false, the attribute must be declared on UnitType itself; one
                // on a base class does not count.
                var typeAttributes = (ProfilingUnitAttribute)Attribute.GetCustomAttribute(container.UnitType, typeof(ProfilingUnitAttribute), false);
                if (ReferenceEquals(typeAttributes, null))
                {
                    container.AddError("Проверка, что тип помечен атрибутом [ProfilingUnitAttribute]", "Переданный тип не маркирован атрибутом [ProfilingUnitAttribute]");
                }
                else
                {
                    // A non-blank Description is recorded for the XML output even when Validate
                    // below then fails.
                    if (!string.IsNullOrWhiteSpace(typeAttributes.Description))
                    {
                        container.AddAttribute("Description", typeAttributes.Description);
                    }

                    string message;
                    if (!typeAttributes.Validate(out message))
                    {
                        container.AddError("Проверка, правильности заполнения значений атрибута [ProfilingUnitAttribute]", message);
                    }
                }

                // Если нет ошибок, наполняем расширенную инфо.
                if (container.HasErrors || ReferenceEquals(typeAttributes, null))
                {
                    // Both cases stop here without calling SetResult. TypeInfo therefore stays
                    // null, and Build will not emit anything.
                    return;
                }

                // The module record is looked up in, or added to, the runtime using the assembly
                // name and module of the unit type.
                var profilingModule = (ProfilingModuleMetadata)container.Runtime.GetOrRegisterModule(container.UnitType.Assembly.GetName(), container.UnitType.Module);
                var groupName = typeAttributes.GroupName.CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingGroupName);
                var unitName = typeAttributes.UnitName.CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingUnitName);
                var specDescription = typeAttributes.Description.CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingDescriptionAttribute);

                // methodIndex counts only the methods accepted by TryPrepare, so after the loop it
                // equals extMethods.Count.
                var methodIndex = (short)0;

                // With these flags, GetMethods returns public and non-public instance methods,
                // including inherited ones except private methods of base types; only the abstract
                // ones are taken below.
                MethodInfo[] methods = container.UnitType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                var extMethods = new List<ExtendedMethodInfo>(methods.Length);

                foreach (MethodInfo method in methods)
                {
                    // Non-abstract methods are skipped without any checks. Every abstract method
                    // goes through TryPrepare, which records an error if its
                    // ProfilingEventAttribute is missing.
                    if (method.Attributes.HasFlag(MethodAttributes.Abstract))
                    {
                        ExtendedMethodInfo currentMethod;
                        if (ExtendedMethodInfo.TryPrepare(container, methodIndex, profilingModule, groupName, unitName, method, out currentMethod))
                        {
                            extMethods.Add(currentMethod);
                            methodIndex++;
                        }
                    }
                }

                // Any error from any method aborts the whole type, and no partial metadata is
                // stored.
                if (container.HasErrors)
                {
                    return;
                }

                var methodAttributes = new[] { new ProfilingMetadataAttribute("Description".CreateIndexedString(container.Runtime, ProfilingStringCode.ProfilingAttributeName), specDescription) };

                // The array is sized by methodIndex, which matches extMethods.Count here because
                // each accepted method was both added to the list and counted once. Example: three
                // accepted methods get indexes 0, 1 and 2 and fill an array of length 3.
                var eventsMetadata = new ProfilingEventMetadata[methodIndex];
                {
                    int i;
                    for (i = 0; i < methodIndex; i++)
                    {
                        ExtendedMethodInfo extendedMethod = extMethods[i];
                        ProfilingEventMetadata eventMetadata = extendedMethod.Metadata;
                        eventsMetadata[i] = eventMetadata;
                    }
                }

                // The container's BuilderInfo and Index go into the unit metadata together with
                // the module, the names, the description, the per-event metadata and the
                // attributes.
                var methodMetadata = new ProfilingUnitMetadata(container.BuilderInfo, container.Index, profilingModule, container.UnitType, groupName, unitName, specDescription, eventsMetadata, methodAttributes);

                var extendedTypeInfo = new ExtendedTypeInfo(container.UnitType, extMethods, unitTypeConstructor, methodMetadata);
                // SetResult stores both the type info and its Metadata; IsValid and
                // IsFactoryCreated require both to be non-null.
                container.SetResult(extendedTypeInfo);
            }

            #endregion
        }

        /// <summary>
        /// Собранная информация об элементе профилирования.
        /// </summary>
        [DebuggerDisplay("{this.index}: {this.unitType},  Errors: {this.errors.Count}, Warnings: {this.warnings.Count}")]
        private class ResultContainer : ITypeBuildedContainer, ITypeValidationContainer
        {
            #region Fields

            /// <summary>
            /// Per-type state shared by every stage. It holds the inputs copied from the caller's
            /// container, the error and warning lists that gate each stage, and the outputs
            /// (typeInfo, metadata, factory) filled in as the stages succeed.
            /// </summary>
            private readonly int index;
            private readonly Type unitType;
            private readonly ActionType actionType;
            private readonly string builderInfo;
            private readonly IProfilingRuntime runtime;
            private readonly List<TypeValidationEvent> errors;
            private readonly List<TypeValidationEvent> warnings;
            private readonly Dictionary<string, string> properties;
            private readonly List<AdvancedAttribute> attributes;
            private ExtendedTypeInfo typeInfo;
            private ProfilingUnitMetadata metadata;
            private Func<ProfilingUnitController, ProfilingUnit> factory;

            #endregion

            #region Constructor

            public ResultContainer(ValidateTypeContainer container, string builderInfo)
            {
                // The inputs are copied so that later stages read them from this object. The lists
                // start empty, so HasErrors stays false until a check fails.
                this.index = container.Index;
                this.unitType = container.UnitType;
                this.actionType = container.ActionType;
                this.builderInfo = builderInfo;
                this.runtime = container.ProfilingRuntime;
                this.errors = new List<TypeValidationEvent>();
                this.warnings = new List<TypeValidationEvent>();
                this.properties = new Dictionary<string, string>();
                this.attributes = new List<AdvancedAttribute>();
            }

            #endregion

            #region Public Properties            

            /// <summary>
            /// Режим установки профилирующего модуля,.
            /// </summary>
            public ActionType ActionType
            {
                get { return this.actionType; }
            }

            public string BuilderInfo
            {
                get { return builderInfo; }
            }

            public IProfilingRuntime Runtime
            {
                get { return this.runtime; }
            }

            /// <summary>
            /// This is null until Prepare succeeds; BuildImplementation reads it only when
            /// HasErrors is false.
            /// </summary>
            public ExtendedTypeInfo TypeInfo
            {
                get { return this.typeInfo; }
            }

            #endregion

            #region Public Methods

            public void AddError(string validation, string exception)
            {
                // Any entry here makes HasErrors true, which stops the later stages of Prepare and
                // blocks emission.
                this.errors.Add(new TypeValidationEvent(validation, exception));
            }

            public void AddWarning(string validation, string exception)
            {
                // Warnings are reported in the results but never block validation or building.
                this.warnings.Add(new TypeValidationEvent(validation, exception));
            }

            public void AddAttribute(string name, string value)
            {
                this.attributes.Add(new AdvancedAttribute { Name = name, Value = value });
            }

            public void SetFactory(Func<ProfilingUnitController, ProfilingUnit> createdFactory)
            {
                this.factory = createdFactory;
            }

            internal void SetResult(ExtendedTypeInfo extendedTypeInfo)
            {
                this.typeInfo = extendedTypeInfo;
                this.metadata = extendedTypeInfo.Metadata;
            }

            private Exception MakeException()
            {
                // Chooses the exception according to the current state. Errors come first and
                // produce a ProfilingUnitTypeException listing each one. Missing type info or
                // metadata means Prepare did not finish. The final general ProfilingException is
                // not reached from IsValid or IsFactoryCreated, since both call this method only
                // when one of the first two conditions holds.
                if (this.errors.Count > 0)
                {
                    string message = "Тип [" + this.unitType + "] не прошел проверку. Ошибок: " + this.errors.Count + ".";
                    // Each error becomes "rule => message"; for example, rule "R" and message "M"
                    // give "R => M".
                    return new ProfilingUnitTypeException(message, this.unitType.FullName, this.errors.Select(v => v.Rule + " => " + v.Message).ToArray());
                }

                if (this.typeInfo == null || this.metadata == null)
                {
                    return new ProfilingUnitTypeException("Проверка типа [" + this.unitType + "] не проводилась. Метаданные не были собраны.", this.unitType.FullName, new string[0]);
                }

                return new ProfilingException("Проверка типа [" + this.unitType + "] была завершена. Метаданные собраны. Однако был запрошен метод [MakeException].");
            }

            #endregion

            #region Implementation of ITypeBuildedContainer            

            /// <summary>
            /// Метаданные типа игнала.
            /// </summary>
            public ProfilingUnitMetadata Metadata
            {
                get { return this.metadata; }
            }

            /// <summary>Фабрика создания биндера.</summary>        
            public Func<ProfilingUnitController, ProfilingUnit> Factory
            {
                get { return this.factory; }
            }

            /// <summary>
            /// Создана ли фабрика элемента профилирования.
            /// </summary>
            /// <param name="exception">Информация об ошибки в случае, когда фабрика не была создана. В случае если фабрика создана - <c>NULL</c></param>
            /// <returns>Возвращает значение, определяющее, корректо ли был собран обработчик.</returns>
            public bool IsFactoryCreated(out Exception exception)
            {
                // Validation state is checked before the factory, so a type with errors reports
                // those errors rather than a missing factory. The second case covers a valid
                // container whose factory was never set.
                if (this.HasErrors || this.typeInfo == null || this.metadata == null)
                {
                    exception = this.MakeException();
                    return false;
                }

                if (this.factory == null)
                {
                    exception = new ProfilingException("Не удалось сосздать фабрику элемента профилирования.");
                    return false;
                }

                exception = null;
                return true;
            }

            #endregion

            #region Implementation of ITypeValidationContainer

            /// <summary>
            /// Порядковый номер типа.
            /// </summary>
            public int Index
            {
                get { return this.index; }
            }

            /// <summary>
            /// Валидируемый тип.
            /// </summary>
            public Type UnitType
            {
                get { return this.unitType; }
            }

            /// <summary>
            /// Содержит ли результат ошибки.
            /// </summary>
            public bool HasErrors
            {
                // Every stage reads this flag to decide whether to go on.
                get { return this.errors.Count > 0; }
            }

            /// <summary>
            /// Содержит ли результат предупреждения.
            /// </summary>
            public bool HasWarnings
            {
                get { return this.warnings.Count > 0; }
            }

            /// <summary>
            /// В случае валидации типа, содержит информацию об ошибках в типе.
            /// </summary>
            public IList<TypeValidationEvent> Errors
            {
                // Each read wraps the live list in a new ReadOnlyCollection, so callers see later
                // additions but cannot change the list.
                get { return new System.Collections.ObjectModel.ReadOnlyCollection<TypeValidationEvent>(this.errors); }
            }

            /// <summary>
            /// В случае валидации типа, содержит информацию о предупреждениях в типе.
            /// </summary>
            public IList<TypeValidationEvent> Warnings
            {
                get { return new System.Collections.ObjectModel.ReadOnlyCollection<TypeValidationEvent>(this.warnings); }
            }

            /// <summary>
            /// Валидируется ли успешно переданный тип.
            /// </summary>
            /// <param name="exception">Информация об ошибки в случае, когда проверка не удалась. В случае успеха сборки - <c>NULL</c></param>
            /// <returns>Возвращает значение, определяющее, корректно ли был тип.</returns>
            public bool IsValid(out Exception exception)
            {
                // Unlike IsFactoryCreated, this method ignores the factory, so a container
                // returned by Validate can be valid.
                if (this.HasErrors || this.typeInfo == null || this.metadata == null)
                {
                    exception = this.MakeException();
                    return false;
                }

                exception = null;
                return true;
            }

            /// <summary>
            /// В случае, если содержатся ошибки или предупреждения - записать информацию о сборке типа в Xml-файл.
            /// </summary>
            /// <param name="writer">Поток (файл) для записи данных в формате Xml.</param>
            public void WriteToXml(XmlWriter writer)
            {
                // Writes one Type element regardless of whether errors or warnings exist. Its
                // children appear in a fixed order: Metadata, TypeInfo, Attributes, Properties and
                // ValidationItems. Each started element is ended in the same method.
                writer.WriteStartElement("Type");
                writer.WriteAttributeString("Index", this.index.ToString());
                writer.WriteAttributeString("FullTypeName", this.unitType.FullName);
                writer.WriteAttributeString("Errors", this.errors.Count.ToString());
                writer.WriteAttributeString("Warnings", this.warnings.Count.ToString());

                writer.WriteStartElement("Metadata");
                // Only BuilderVersion is written here, not the combined string built from the
                // runtime info.
                writer.WriteAttributeString("UnitBuilderVersion", BuilderVersion);
                var assemblyQualifiedName = typeof(ProfilingUnitBuilder).AssemblyQualifiedName;
                if (assemblyQualifiedName != null)
                {
                    writer.WriteAttributeString("UnitBuilderType", assemblyQualifiedName);
                }

                // Metadata exists only if Prepare succeeded, so for a failed type this element
                // carries just the builder attributes.
                if (this.metadata != null)
                {
                    this.metadata.WriteToXml(writer, 0);
                }

                writer.WriteEndElement();

                writer.WriteStartElement("TypeInfo");
                string typeNamespace = this.unitType.Namespace;
                if (typeNamespace != null)
                {
                    writer.WriteAttributeString("Namespace", typeNamespace);
                }

                writer.WriteAttributeString("Name", this.unitType.Name);

                writer.WriteAttributeString("Assembly", this.unitType.Assembly.FullName);

                string assemblyLocation = this.unitType.Assembly.Location;
                // The location is written out and then used to read file version details from the
                // assembly file on disk.
                if (assemblyLocation != null)
                {
                    writer.WriteAttributeString("Location", assemblyLocation);

                    // Any exception raised while reading or writing the version details is caught
                    // and ignored, and writing continues with the rest of the element.
                    try
                    {
                        FileVersionInfo assemblyFileVersion = FileVersionInfo.GetVersionInfo(assemblyLocation);

                        writer.WriteStartElement("FileInfo");
                        writer.WriteAttributeString("InternalName", assemblyFileVersion.InternalName);
                        writer.WriteAttributeString("ProductName", assemblyFileVersion.ProductName);
                        writer.WriteAttributeString("ProductVersion", assemblyFileVersion.ProductVersion);
                        writer.WriteAttributeString("FileDescription", assemblyFileVersion.FileDescription);
                        writer.WriteAttributeString("FileVersion", assemblyFileVersion.FileVersion);
                        writer.WriteAttributeString("OriginalFilename", assemblyFileVersion.OriginalFilename);
                        writer.WriteAttributeString("PrivateBuild", assemblyFileVersion.PrivateBuild);
                        writer.WriteAttributeString("SpecialBuild", assemblyFileVersion.SpecialBuild);
                        writer.WriteAttributeString("Language", assemblyFileVersion.Language);
                        writer.WriteAttributeString("CompanyName", assemblyFileVersion.CompanyName);
                        writer.WriteAttributeString("Comments", assemblyFileVersion.Comments);
                        writer.WriteEndElement();
                    }
                    catch
                    {
                    }
                }

                writer.WriteEndElement();

                writer.WriteStartElement("Attributes");

                // Attributes are written in the order they were added, and each value becomes the
                // element's text.
                foreach (AdvancedAttribute attribute in this.attributes)
                {
                    writer.WriteStartElement("Attribute");
                    writer.WriteAttributeString("Name", attribute.Name);
                    writer.WriteValue(attribute.Value);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteStartElement("Properties");

                // Entries come from AddProperty, and Dictionary enumeration order is not
                // guaranteed to be insertion order.
                foreach (KeyValuePair<string, string> pair in this.properties)
                {
                    writer.WriteStartElement("Property");
                    writer.WriteAttributeString("Name", pair.Key);
                    writer.WriteValue(pair.Value);
                    writer.WriteEndElement();
                }

                writer.WriteEndElement();

                writer.WriteStartElement("ValidationItems");

                // Errors are written before warnings, and a null Rule or Message is simply left
                // out of its element.
                if (this.HasErrors)
                {
                    foreach (TypeValidationEvent validationEvent in this.errors)
                    {
                        string rule = validationEvent.Rule;
                        string message = validationEvent.Message;

                        writer.WriteStartElement("Error");

                        if (rule != null)
                        {
                            writer.WriteAttributeString("Rule", rule);
                        }

                        if (message != null)
                        {
                            writer.WriteValue(message);
                        }

                        writer.WriteEndElement();
                    }
                }

                if (this.HasWarnings)
                {
                    foreach (TypeValidationEvent validationEvent in this.warnings)
                    {
                        string rule = validationEvent.Rule;
                        string message = validationEvent.Message;

                        writer.WriteStartElement("Warning");

                        if (rule != null)
                        {
                            writer.WriteAttributeString("Rule", rule);
                        }

                        if (message != null)
                        {
                            writer.WriteValue(message);
                        }

                        writer.WriteEndElement();
                    }
                }

                // The first call closes ValidationItems, and the following one closes the outer
                // Type element.
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            /// <summary>
            /// Добавить свойство.
            /// </summary>
            /// <param name="name">Наименование свойства.</param>
            /// <param name="value">Значение свойства.</param>
            public void AddProperty(string name, string value)
            {
                // Dictionary.Add throws ArgumentException when the same name is added twice and
                // ArgumentNullException for a null name.
                this.properties.Add(name, value);
            }

            #endregion
        }

        #endregion
    }
}
