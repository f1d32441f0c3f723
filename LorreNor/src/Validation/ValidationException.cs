using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LorreNor.Communication;

namespace LorreNor.Validation
{
  /// <summary>
  /// Исключительная ситуация в процессе проверки.
  /// </summary>
  [Serializable]
  [CommunicationTransparent]
  public class ValidationException : AggregateException  
  {
    /// <summary>
    /// Адрес абстрактного узла
    /// </summary>
    private readonly string address;

    /// <summary>
    /// Описание объекта проверки
    /// </summary>
    private readonly string description;

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>.
    /// </summary>
    public ValidationException()
    { }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным описанием исключительной ситуации.
    /// </summary>
    /// <param name="message">Описание исключительной ситуации</param>
    public ValidationException( string message )
        : base( message )
    { }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным описанием исключительной ситуации и ссылкой на объект-исключение,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="innerException">Внутреннее исключение</param>
    public ValidationException( string message, Exception innerException )
        : base( message, innerException )
    { }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным описанием исключительной ситуации и ссылкой на коллекцию объектов-исключений,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="innerExceptions">Коллекция внутренних исключений</param>
    public ValidationException( string message, IEnumerable<Exception> innerExceptions )
        : base( message, innerExceptions )
    { }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла и описанием исключительной ситуации.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    public ValidationException( Uri address, string message )
      : base( message )
    {
      // The Uri is kept as its string form so the field serializes as a plain string; a null
      // address stays null.
      this.address = address == null ? null : address.ToString();
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла, с указанным описанием исключительной ситуации и ссылкой на объект-исключение,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="innerException">Внутреннее исключение</param>
    public ValidationException( Uri address, string message, Exception innerException )
      : base( message, innerException )
    {
      this.address = address == null ? null : address.ToString();
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла, с указанным описанием исключительной ситуации и ссылкой на коллекцию объектов-исключений,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="innerExceptions">Коллекция внутренних исключений</param>
    public ValidationException( Uri address, string message, IEnumerable<Exception> innerExceptions )
      : base( message, innerExceptions )
    {
      this.address = address == null ? null : address.ToString();
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла, с указанным описанием исключительной ситуации и описанием объекта проверки.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="description">Описание объекта проверки</param>
    public ValidationException( Uri address, string message, string description )
        : base( message )
    {
        this.address = address == null ? null : address.ToString();
        this.description = description;
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла, с указанным описанием исключительной ситуации,
    /// с описанием объекта проверки, ссылкой на объект-исключение,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="description">Описание объекта проверки</param>
    /// <param name="innerException">Внутреннее исключение</param>
    public ValidationException( Uri address, string message, string description, Exception innerException )
        : base( message, innerException )
    {
        this.address = address == null ? null : address.ToString();
        this.description = description;
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/>
    /// с указанным адресом абстрактного узла, с указанным описанием исключительной ситуации,
    /// с описанием объекта проверки и со ссылкой на коллекцию объектов-исключений,
    /// ставшим причиной данной исключительной ситуации.
    /// </summary>
    /// <param name="address">Адрес абстрактного узла</param>
    /// <param name="message">Описание исключительной ситуации</param>
    /// <param name="description">Описание объекта проверки</param>
    /// <param name="innerExceptions">Коллекция внутренних исключений</param>
    public ValidationException( Uri address, string message, string description, IEnumerable<Exception> innerExceptions )
        : base( message, innerExceptions )
    {
        this.address = address == null ? null : address.ToString();
        this.description = description;
    }

    /// <summary>
    /// Инициализирует новый экземпляр класса <see cref="ValidationException"/> с сериализованными данными.
    /// </summary>
    /// <param name="info">Данные сериализации объекта, описывающего исключенную ситуацию.</param>
    /// <param name="context">Контекст сериализации для исключения.</param>
    [SecurityPermission( SecurityAction.LinkDemand, SerializationFormatter = true )]
    protected ValidationException( SerializationInfo info, StreamingContext context )
        : base( info, context )
    {
        // The keys address and description must match those in GetObjectData, or deserialization
        // throws SerializationException.
        this.address = info.GetString( "address" );
        this.description = info.GetString( "description" );
    }

    /// <summary>
    /// Возвращает адрес абстрактного узла.
    /// </summary>
    public string Address
    {
      get { return this.address; }
    }

    /// <summary>
    /// Возвращает описание объекта проверки.
    /// </summary>
    public string SubjectDescription
    {
        get { return description; }
    }

    /// <summary>
    /// Возвращает в вызывающий объект данные <see cref="SerializationInfo"/>
    /// с помощью которых исключение может быть создано заново.
    /// </summary>
    /// <param name="info">Объект, который содержит данные об объекте выдающем исключение.</param>
    /// <param name="context">Контекст потоков, содержащий источник и назначение потока.</param>
    [SecurityPermission( SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter )]
    public override void GetObjectData( SerializationInfo info, StreamingContext context )
    {
      if ( info == null )
        throw new ArgumentNullException( "info" );
            
      // AggregateException writes the inner exceptions itself; only the two string fields are
      // added here.
      base.GetObjectData( info, context );
      info.AddValue( "address", this.address, typeof( string ) );
      info.AddValue( "description", this.description, typeof( string ) );
    }
  }
}
