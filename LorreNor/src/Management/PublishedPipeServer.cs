/*
 * Serves XML request-response exchanges over a named pipe whose name is interprocessKey followed
 * by ".ManagementService". The constructor starts a background thread that creates a server
 * instance and begins an asynchronous wait. When a client connects, the callback first starts the
 * next listening instance, then reads one XML element, passes it to messageProcessor, and writes
 * the answer wrapped in a Message element back over the same connection. Failures during parsing
 * or processing become a reply through errorProcessor. lockObject serializes creating instances
 * with handling connections, and the stopProcessing flag set by Dispose ends the listen cycle.
 */
namespace LorreNor.Management
{
   using System;
   using System.Diagnostics.Contracts;
   using System.IO;
   using System.IO.Pipes;
   using System.Threading;
   using System.Xml;
   using System.Xml.Linq;

   /// <summary>
   /// The named pipe helper  for publishing pipes.
   /// </summary>
   internal class PublishedPipeServer : IDisposable
   {
      private readonly Func<Exception, XElement> errorProcessor;
      private readonly String interprocessKey;
      private readonly Object lockObject = new Object();
      private readonly Int32 maxNumberOfServerInstances;
      private readonly Func<XElement, XElement> messageProcessor;
      private Boolean disposed;
      /// <summary>
      /// This is the latest listening instance. It is replaced whenever StartWaitMessage runs, so
      /// it is not necessarily the pipe a callback is serving.
      /// </summary>
      private NamedPipeServerStream openedPipe;
      private Boolean stopProcessing;

      public PublishedPipeServer(String interprocessKey, Int32 maxNumberOfServerInstances, Func<XElement, XElement> messageProcessor, Func<Exception, XElement> errorProcessor)
      {
         Contract.Assert(!String.IsNullOrWhiteSpace(interprocessKey));
         Contract.Assert(maxNumberOfServerInstances != 0);
         Contract.Assert(messageProcessor != null);
         Contract.Assert(errorProcessor != null);

         this.interprocessKey = interprocessKey;
         this.maxNumberOfServerInstances = maxNumberOfServerInstances;
         this.messageProcessor = messageProcessor;
         this.errorProcessor = errorProcessor;

         var thread = new Thread(this.StartWaitMessage) { IsBackground = true };
         thread.Start();
      }

      public void Dispose()
      {
         if (this.disposed)
            return;

         // The flag is set before the null check so that a listener thread that has not yet
         // created a pipe still exits without creating one.
         this.stopProcessing = true;
         if (this.openedPipe == null)
            return;

         lock (this.openedPipe)
         {
            this.openedPipe.Dispose();
         }

         this.disposed = true;
      }

      private void StartWaitMessage()
      {
         if (this.stopProcessing)
            return;

         lock (this.lockObject)
         {
            if (this.stopProcessing)
               return;

            try
            {
               this.openedPipe = new NamedPipeServerStream(this.interprocessKey + ".ManagementService", PipeDirection.InOut, this.maxNumberOfServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
               this.openedPipe.BeginWaitForConnection(this.AsyncMessageProcessing, null);
            }
            catch (Exception)
            {
               // If creating or waiting fails, the thread sleeps up to 100 times for 50 ms each (5
               // seconds in total), checking the stop flag between sleeps. It then retries on a
               // fresh background thread.
               for (var i = 0; i < 100 && !this.stopProcessing; i++)
                  Thread.Sleep(50);

               if (!this.stopProcessing)
               {
                  var thread = new Thread(this.StartWaitMessage) { IsBackground = true };
                  thread.Start();
               }
            }
         }
      }

      private void AsyncMessageProcessing(IAsyncResult asyncResult)
      {
         lock (this.lockObject)
         {
            var pipe = this.openedPipe;
            try
            {
               using (pipe)
               {
                  if (this.stopProcessing)
                     return;

                  pipe.EndWaitForConnection(asyncResult);
                  // The next instance listens before this one closes: on Mono a client that connects while the only
                  // instance closes is reset.
                  this.StartWaitMessage();
                  this.MessageProcessing(pipe);
                  asyncResult.AsyncWaitHandle.Close();
                  pipe.Close();
               }
            }
            catch (Exception)
            {
               // Listening restarts only if this callback's pipe is still the current one. If
               // StartWaitMessage already replaced it, another instance is already listening.
               if (!this.stopProcessing && ReferenceEquals(pipe, this.openedPipe))
                  this.StartWaitMessage();
            }
         }
      }

      private void MessageProcessing(NamedPipeServerStream openedPipe)
      {
         try
         {
            if (!openedPipe.CanRead)
               return;

            var xDocument = new XDocument();
            try
            {
               // can use this.openedPipe in parent using context: XmlReader(Stream...) will be closed only by MessageProcessing exit
               var stream = openedPipe;
               using (
                  var xmlReader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false })
                  )
               {
                  // The command is read up to the end of its root element (the client keeps the pipe open for the answer).
                  xmlReader.MoveToContent();
                  var xDocumentData = XDocument.Load(xmlReader.ReadSubtree());

                  // On failure, the partly built document is discarded and replaced by the error
                  // reply, which is also wrapped in Message.
                  xDocument.Add(new XElement("Message", this.messageProcessor(xDocumentData.Root)));
               }
            }
            catch (Exception exception)
            {
               xDocument = new XDocument();
               xDocument.Add(new XElement("Message", this.errorProcessor(exception)));
            }

            // Any failure while writing is swallowed by the outer catch.
            if (openedPipe.CanWrite)
               xDocument.Save(openedPipe);
         }
         catch (Exception)
         {
         }
      }
   }
}
