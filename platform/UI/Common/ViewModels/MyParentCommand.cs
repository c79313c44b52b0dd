using System;
using System.Drawing;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Как пункт меню показывается команда внутри группы.
    /// </summary>
    public enum MyParentCommandType
    {
        /// <summary>
        /// Обычный пункт, выполняющий действие
        /// </summary>
        Command,

        /// <summary>
        /// Пункт, открывающий форму операции
        /// </summary>
        View,

        /// <summary>
        /// Пункт, открывающий своё меню
        /// </summary>
        CommandWithMenu,

        /// <summary>
        /// Пункт-легенда: цветной образец с подписью, без действия
        /// </summary>
        Color,

        /// <summary>
        /// Пункт, показываемый только внутри меню родителя
        /// </summary>
        OnlyChildCommand
    }

    /// <summary>
    /// Команда-пункт меню группы (<see cref="MyGroupCommand"/>) или кнопка с подменю.
    /// </summary>
    public class MyParentCommand : MyCommand
    {
        public MyParentCommand(MyParentCommandType commandType, Action action) : this(commandType, action, true)
        {
        }

        public MyParentCommand(MyParentCommandType commandType, Action action, bool isEnabled) : base(action, isEnabled)
        {
            CommandType = commandType;
        }

        /// <summary>
        /// Пункт-легенда цвета строк
        /// </summary>
        public MyParentCommand(MyParentCommandType commandType, Action action, Color color) : this(commandType, action, true)
        {
            Color = color;
        }

        public MyParentCommandType CommandType { get; private set; }

        /// <summary>
        /// Цвет образца для пункта-легенды
        /// </summary>
        public Color Color { get; private set; }
    }
}
