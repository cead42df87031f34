namespace ZenbeFen.GenericUI.EddDataTypes {

    using System;

    // ****************** ein Element von einem EDITDISPLAY ******************

    public interface IEddEditDisplayItem : IComparable {

        /// <summary>
        /// Always references a parameter, never a menu or a method.
        /// </summary>
        IEddEntityRef EntityRef { get; }    //ist ein Parameter im Editdisplay, muß also immer ein Parameter sein
        bool ReadOnly { get; }
        string Label { get; }
        string Help { get; }
    }
}
