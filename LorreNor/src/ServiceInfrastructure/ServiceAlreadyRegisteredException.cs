namespace LorreNor.ServiceInfrastructure
{
   using LorreNor.ServiceInfrastructure.Properties;
   using System;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.Serialization;

   /// <summary>
   /// Represent a situation in which service already registered.
   /// </summary>
   [Serializable]
   public class ServiceAlreadyRegisteredException : InvalidOperationException
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException"/> class.
      /// </summary>
      public ServiceAlreadyRegisteredException() { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException"/> class.
      /// </summary>
      /// <param name="serviceType">Name of the service type.</param>
      public ServiceAlreadyRegisteredException(Type serviceType) : base(String.Format(Resources.ServiceAlreadyRegistredMessage, serviceType.AssemblyQualifiedName)) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException"/> class.
      /// </summary>
      /// <param name="message">The message to use.</param>
      public ServiceAlreadyRegisteredException(String message) : base(message) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException"/> class.
      /// </summary>
      /// <param name="format">Format information.</param>
      /// <param name="arg">Arguments count.</param>
      public ServiceAlreadyRegisteredException(String format, Object arg) : base(String.Format(format, arg)) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException" /> class.
      /// </summary>
      /// <param name="format">Format information.</param>
      /// <param name="args">Arguments count.</param>
      public ServiceAlreadyRegisteredException(String format, params Object[] args) : base(String.Format(format, args)) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException" /> class.
      /// </summary>
      /// <param name="message">The message to use.</param>
      /// <param name="innerException">The inner exception.</param>
      public ServiceAlreadyRegisteredException(String message, Exception innerException) : base(message, innerException) { }

      /// <summary>
      /// Initializes a new instance of the <see cref="ServiceAlreadyRegisteredException" /> class.
      /// </summary>
      /// <param name="info">Serialization information.</param>
      /// <param name="context">Streaming context.</param>
      protected ServiceAlreadyRegisteredException(SerializationInfo info, StreamingContext context) : base(info, context) { }
   }
}
