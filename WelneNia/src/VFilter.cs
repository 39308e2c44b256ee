using System;
using System.Windows;

namespace WelneNia
 {
    /// <summary>
    /// These counters are static, so every filter run shares them.
    /// </summary>
    class VFilter
     {
        #region Counters (background thread support)

        /// <summary> Количество выполненных задач </summary>
        public static int Completed = 0;

        /// <summary> Задачи выполнены на столько-то процентов </summary>
        public static int Progress = 0;

        /// <summary> Максимальное значение прогресса </summary>
        public static int ProgressMax = 0;


        #endregion

     }
 }
