/*
 * Plugs the MScript engine into the script infrastructure: Parse compiles source text into an
 * ExpressionTree, which creates a per-run ExecutionContext and executes it. The context clones the
 * caller's named parameters, owns the execution stack and caches one command container proxy per
 * container type, and an MScriptHost built from it runs the compiled code. A successful call
 * returns only the parameter changes plus the return value; a failed call returns empty parameters
 * and no value.
 */
using System;
using System.Collections.Generic;
using LorreNor.Instrumentation;
using MScript;
using MScript.Parser;
using MScript.Runtime.ObjectModel;

namespace LorreNor.GenericPlatform.Automation
{
    internal sealed class MScriptLanguage : InternalScriptLanguage
    {
        public MScriptLanguage(ScriptEngineService engine) : base(engine)
        {
        }

        public override string Name
        {
            get { return "MScript"; }
        }

        /// <summary>
        /// Reads the reader to its end and compiles the whole text at once, the same way as the
        /// string overload.
        /// </summary>
        public override InternalExpressionTree Parse(IScriptEngineSanboxService sanboxedService, System.IO.TextReader scriptReader)
        {
            var scriptText = scriptReader.ReadToEnd();

            var tree = ExpressionTree.Create(this, scriptText);

            return tree;
        }

        public override InternalExpressionTree Parse(IScriptEngineSanboxService sanboxedService, string scriptText)
        {
            var tree = ExpressionTree.Create(this, scriptText);

            return tree;
        }

        private sealed class ExecutionContext : ScriptExecutionContext
        {
            private readonly MScriptHost scriptHost;
            private readonly ScriptExecutionParameters executionParameters;
            private readonly IScriptEngineSanboxService sandboxedEngine;
            private readonly ScriptNamedParameters contextParameters;
            private readonly ScriptExecutionStack executionStack;
            /// <summary>
            /// One command container per container type, kept for the life of this context so that
            /// repeated commands on the same type reuse one proxy.
            /// </summary>
            private readonly Dictionary<Type, ScriptCommandContainerInstance> containersHeap;
           
            internal ExecutionContext(CodeFrame codeFrame, MScriptLanguage mScriptLanguage, 
                InternalScriptExecutionParameters executionParameters, IScriptEngineSanboxService sandboxedEngine
                )
            {
                this.executionParameters = executionParameters;
                this.sandboxedEngine = sandboxedEngine;
                // Cloned so the script works on its own copy; Execute later compares the caller's
                // original set against this copy to find what the script changed.
                this.contextParameters = executionParameters.ContextParameters.Clone();
                this.containersHeap = new Dictionary<Type, ScriptCommandContainerInstance>();
                this.executionStack = new ScriptExecutionStack();
                // Created last, after every other field is set, because the host receives this
                // context.
                this.scriptHost = new MScriptHost(codeFrame, mScriptLanguage, sandboxedEngine, executionParameters, this);
            }

            public override ScriptExecutionStack ExecutionStack
            {
                get { return executionStack; }
            }

            public override ScriptExecutionParameters ExecutionParameters
            {
                get { return executionParameters; }
            }

            public override ScriptNamedParameters ContextParameters
            {
                get { return contextParameters; }
            }

            public bool TryCall(out object result)
            {
                return scriptHost.TryCall(out result);
            }

            /// <summary>
            /// Both Merge overloads fold another named-parameter set into this context's copy, not
            /// into the caller's original.
            /// </summary>
            internal override void Merge(InternalScriptExecutionResult result)
            {
                this.contextParameters.Merge(result.ContextParameters);
            }

            internal override void Merge(ScriptCommandCallContext callContext)
            {
                this.contextParameters.Merge(callContext.ContextParameters);
            }

            internal override object GetOrAddContainerInstance(ScriptCommandsContainerMetadata commandsContainerMetadata)
            {
                ScriptCommandContainerInstance container;
                // Keyed by ContainerType: a second request for the same type returns the cached
                // instance instead of asking the sandboxed engine for another proxy.
                if (containersHeap.TryGetValue(commandsContainerMetadata.ContainerType, out container))
                    return container.ContainerInstance;

                container = sandboxedEngine.CreateScriptCommandContainerProxy(commandsContainerMetadata);
                containersHeap.Add(commandsContainerMetadata.ContainerType, container);
                return container.ContainerInstance;
            }
        }

        private sealed class ExpressionTree : InternalExpressionTree
        {
            private readonly MScriptLanguage language;
            private readonly CodeFrame compiled;

            private ExpressionTree(MScriptLanguage language, CodeFrame compiled)
            {
                if (language == null)
                    throw new ArgumentNullException("language");

                this.language = language;
                this.compiled = compiled;
            }

            public static InternalExpressionTree Create(MScriptLanguage mScriptLanguage, string scriptText)
            {
                // The script text is wrapped with the source name "<dynamic>" and compiled once,
                // and the resulting code frame is reused by every context this tree creates.
                var stringBuffer = new StringBuffer(scriptText, "<dynamic>");
                var codeFrame = Exe.Compile(stringBuffer);
                var tree = new ExpressionTree(mScriptLanguage, codeFrame);
                return tree;
            }

            internal override ScriptExecutionContext CreateExecutionContext(IScriptEngineSanboxService sandboxedEngine, 
                LorreNor.GenericHost.ISandboxService sandboxService, InternalScriptExecutionParameters executionParameters)
            {
                var context = new MScriptLanguage.ExecutionContext(compiled, language, executionParameters, sandboxedEngine);
                return context;
            }

            internal override InternalScriptExecutionResult Execute(IScriptEngineSanboxService sandboxedEngine, 
                LorreNor.GenericHost.ISandboxService sandboxService, ScriptExecutionContext executionContext)
            {
                // The cast requires a context created by CreateExecutionContext of this language;
                // any other ScriptExecutionContext type throws InvalidCastException.
                var context = (ExecutionContext)executionContext;

                object result;

                if (context.TryCall(out result))
                {
                    var executionParameters = ((InternalScriptExecutionParameters)context.ExecutionParameters).ContextParameters;

                    // Only the differences between the caller's set and the script's working copy
                    // are returned, not the whole copy.
                    var changes = executionParameters.GetChanges(context.ContextParameters);
                    var resultStack = new ScriptExecutionStack();

                    // A null result is still pushed, as a null container typed as object, so a
                    // successful call always gives TryGetReturnValue a value to return.
                    var container = result == null ? ScriptValueContainer.CreateNullValue(typeof(object)) : ScriptValueContainer.Create(result, result.GetType());
                    resultStack.Push(container);

                    var scriptResult = new InternalScriptExecutionResult(changes.Clone(), resultStack);

                    return scriptResult;
                }

                // When TryCall fails, the result carries an empty parameter set and an empty
                // stack, so the caller sees no parameter changes and TryGetReturnValue returns
                // false.
                return new InternalScriptExecutionResult(new ScriptNamedParameters());
            }
        }
    }
}
