/*
 * Extends the element reader so that it remembers, typed as TParent, which reader handed it
 * control; BeginRead stores that parent and EndRead clears it. A second BeginRead before the
 * matching EndRead throws, so one instance can't be active twice at once, for example for a nested
 * element with the same name.
 */
using System;

namespace LorreNor.Shared
{
    public class ParentedElementReaderBase<TReadState, TParent> : ElementReaderBase<TReadState>
        where TReadState : XmlElementReaderState
        where TParent : ElementReaderBase<TReadState>
    {
        public ParentedElementReaderBase(string localName, params ElementReaderBase<TReadState>[] readers)
            : base(localName, readers) { }

        public ParentedElementReaderBase(string localName, string namespaceName, params ElementReaderBase<TReadState>[] readers)
            : base(localName, namespaceName, readers) { }

        public TParent ParentReader { get; private set; }

        public override void BeginRead(TReadState state, ElementReaderBase<TReadState> parentReader)
        {
            base.BeginRead(state, parentReader);
            if (ParentReader != null) throw new InvalidOperationException("ОШибка алгоритма чтения.");

            // The cast throws InvalidCastException when the parent isn't a TParent, and
            // ParentReader then stays null.
            ParentReader = (TParent)parentReader;
        }
        public override void EndRead(TReadState state, ElementReaderBase<TReadState> parentReader)
        {
            // The parent is cleared before the base hook runs, so the instance can be reused for
            // the next matching element.
            ParentReader = null;

            base.EndRead(state, parentReader);
        }
    }
}
