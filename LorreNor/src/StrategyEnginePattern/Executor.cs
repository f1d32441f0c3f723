namespace LorreNor.StrategyEnginePattern
{
   using System;
   using System.Collections.Generic;
   using System.Diagnostics.CodeAnalysis;

   /// <summary>
   /// Representes simple iterating strategy executor.
   /// </summary>
   public static class Executor
   {
      /// <summary>
      /// Simple strategy chain execution.
      /// </summary>
      /// <typeparam name="TStrategy">The type of the strategy.</typeparam>
      /// <typeparam name="TContext">The type of the context.</typeparam>
      /// <typeparam name="TOptions">The type of the options.</typeparam>
      /// <typeparam name="TRecoveryStrategy">The type of the recovery strategies.</typeparam>
      /// <typeparam name="TIterationState">The type of the execution state.</typeparam>
      /// <param name="chain">The chain.</param>
      /// <param name="context">The context.</param>
      /// <param name="options">The options.</param>
      /// <param name="executor">The executor.</param>
      /// <param name="iterator">The execution state factory.</param>
      /// <returns>The execution context.</returns>
      public static TContext ExecuteChain<TStrategy, TContext, TOptions, TRecoveryStrategy, TIterationState>(
         this IList<TStrategy> chain, TContext context, TOptions options,
         IStrategyExecutor<TStrategy, TRecoveryStrategy, TContext, TOptions, TIterationState> executor,
         IIteratorFactory<TStrategy, TRecoveryStrategy, TContext, TOptions, TIterationState> iterator,
         Func<TContext, TOptions, Boolean> completeValidator)
         where TIterationState : class, IIterationState<TStrategy, TRecoveryStrategy, TContext, TOptions>
      {
         // The using block disposes the iterator on every exit path, including failed recovery.
         using (
            IStrategyIterator<TStrategy, TRecoveryStrategy, TContext, TOptions, TIterationState> loopIterator =
               iterator.CreateEnumerator(chain, context, options))
         {
            while (loopIterator.MoveNext())
            {
               // A strategy failure is handed to the iterator instead of escaping, and the
               // iterator's IsFaulted state decides below whether recovery runs.
               try
               {
                  TIterationState executionState = loopIterator.GetCurrentState();
                  executor.ExecuteStrategy(executionState);
                  loopIterator.StrategyExecuted();

                  // The validator runs only after a strategy succeeds; when it holds, the
                  // iteration is marked complete.
                  if (completeValidator(context, options))
                     loopIterator.SetComplete();
               }
               catch (Exception exception)
               {
                  // strategy executer failure
                  loopIterator.StrategyExecuteAborted(exception);
               }
            }

            if (loopIterator.IsFaulted)
            {
               // start recovery in reverse order
               var index = 0;
               // The first recovery that throws stops the rest; index tells the iterator which
               // entry failed, and entries below it never run.
               try
               {
                  // Recoveries run from the last stack entry to the first; entries A, B, C run as
                  // C, B, A.
                  index = loopIterator.RecoveryStack.Count - 1;
                  for (; index >= 0; index--)
                  {
                     // execute recoveries in order that stack carry
                     Tuple<TStrategy, TRecoveryStrategy> executionPair = loopIterator.RecoveryStack[index];
                     // Item1 is the strategy and Item2 its recovery, so the recovery gets the
                     // strategy it undoes.
                     executor.ExecuteRecovery(executionPair.Item2, executionPair.Item1, context, options);
                  }
               }
               catch (Exception exception)
               {
                  // recovery executer failure 
                  loopIterator.RecoveryExecuteAborted(exception, index);
               }
            }

            loopIterator.IterationsFinished();
         }

         // The same context instance is returned, carrying whatever the strategies changed.
         return context;
      }
   }
}
