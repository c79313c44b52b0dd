using System.Collections.ObjectModel;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Кнопка панели, раскрывающая меню из вложенных команд.
    /// </summary>
    public class MyGroupCommand : MyCommand
    {
        public MyGroupCommand() : base(null, true)
        {
            Commands = new ObservableCollection<MyCommand>();
        }

        /// <summary>
        /// Пункты меню группы
        /// </summary>
        public ObservableCollection<MyCommand> Commands { get; private set; }
    }
}
