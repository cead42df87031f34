/*
 * Asks the tool bar to remove a special item identified by its Type. No sender is attached, so
 * Source is null.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    using ZenbeFen.GenericUI.Presentation;
    using ZenbeFen.GenericUI.Presentation.Controls;
    using ZenbeFen.GenericUI.Presentation.Messages;

    public class GuiDtmToolBarRemoveSpecialItemMessage : GuiMessageBase
    {
        private readonly Type _SpecialItemType;

        public GuiDtmToolBarRemoveSpecialItemMessage(Type specialItemType)
        {
            // A null type is rejected here, before the field is set.
            DbC.RequireParameterNotNull(this,specialItemType);
            _SpecialItemType = specialItemType;
        }

        public Type SpecialItemType
        {
            get { return _SpecialItemType; }
        }
    }
}
