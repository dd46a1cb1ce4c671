using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The windows as the tests reach them: their handlers, methods and fields by reflection (also
    /// the private ones of the window a form is made from), the main window without its start-up,
    /// and the loaded recipes in GlobalVars.
    /// </summary>
    internal static class TestForms
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object Form, string Method, params object[] Arguments)
        {
            for (Type Class = Form.GetType(); ; Class = Class.BaseType)
            {
                MethodInfo Info = Class.GetMethod(Method, Members);
                if (Info != null) return Info.Invoke(Form, Arguments);
            }
        }

        /// <summary>
        /// Runs a handler as a click on its button does.
        /// </summary>
        public static void Click(object Form, string Handler)
        {
            Call(Form, Handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object Form, string Field)
        {
            for (Type Class = Form.GetType(); ; Class = Class.BaseType)
            {
                FieldInfo Info = Class.GetField(Field, Members);
                if (Info != null) return (T)Info.GetValue(Form);
            }
        }

        /// <summary>
        /// Types into the named boxes: pairs of box name and text.
        /// </summary>
        public static void Type(object Form, params string[] BoxesAndTexts)
        {
            for (int i = 0; i < BoxesAndTexts.Length; i += 2)
            {
                Get<Control>(Form, BoxesAndTexts[i]).Text = BoxesAndTexts[i + 1];
            }
        }

        /// <summary>
        /// The main window as the forms and its own routines reach it (status label, timer),
        /// without its start-up.
        /// </summary>
        public static fclsBROMain MainWindow()
        {
            fclsBROMain Main = (fclsBROMain)FormatterServices.GetUninitializedObject(typeof(fclsBROMain));
            GC.SuppressFinalize(Main);
            Main.toolStripStatusLabelMessages = new ToolStripStatusLabel();
            Main.timer1 = new Timer();
            fclsBROMain.frmBROMain = Main;
            return Main;
        }

        /// <summary>
        /// The program's culture, and no recipe loaded.
        /// </summary>
        public static void NoRecipe()
        {
            TestRecipe.UseProgramCulture();
            GlobalVars.Recipes.Clear();
            GlobalVars.NumberOfLoadedRecipes = 0;
            GlobalVars.RecipeIndex = 0;
        }

        /// <summary>
        /// Types the text over a cell of a shown grid, as a user does, and ends the edit.
        /// </summary>
        public static void TypeInCell(DataGridViewCell Cell, string Text)
        {
            DataGridView Grid = Cell.DataGridView;
            Grid.CurrentCell = Cell;
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = Text;
            Grid.NotifyCurrentCellDirty(true);
            Grid.EndEdit();
        }

        /// <summary>
        /// The recipe as the only loaded recipe.
        /// </summary>
        public static Recipe LoadRecipe(Recipe R)
        {
            GlobalVars.Recipes.Clear();
            GlobalVars.Recipes.Add(R);
            GlobalVars.RecipeIndex = 0;
            GlobalVars.NumberOfLoadedRecipes = 1;
            return R;
        }
    }
}
