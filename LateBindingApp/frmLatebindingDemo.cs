/*
 * Calls methods of a type in the VFPToolkitNET assembly by name, with no compile-time reference to
 * it, in three ways: the Westwind ReflectionUtils helpers, plain System.Reflection
 * MethodInfo.Invoke, and C# dynamic dispatch over the same reflection objects. Each handler
 * appends its results to listResult and shows caught exceptions in a message box. The WestWind
 * handler clears the list and writes C:\Temp\Demo.TXT before reading it back. The Reflection
 * handler only reads that file, so its text appears only if the file already exists. The
 * Reflection and Dynamic handlers append without clearing, so output from earlier clicks stays.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Westwind.Utilities;

namespace LateBindingApp
{
    public partial class frmLatebindingDemo : Form
    {
        public frmLatebindingDemo()
        {
            InitializeComponent();
            // Removes the three sample entries (Test1 to Test3) that InitializeComponent puts in
            // the list, so the form opens with an empty result list.
            listResult.Items.Clear();
        }

        private void cmdWestWind_Click(object sender, EventArgs e)
        {
            // First make sure we have a reference to the VFPToolkitNET component.
            // To retrieve the Asc(''), StrtoFile() and FileToStr() method via Reflection 
            listResult.Items.Clear();
            object vAscValue;
            // Loads the toolkit so that CreateInstanceFromString can find its type. A load failure
            // leaves the instance null, and the fallback below reports it.
            try
            {
                Assembly.Load("VFPToolkitNET");
            }
            catch (Exception)
            {
            }

            object objVFPStrings =
                ReflectionUtils.CreateInstanceFromString("VFPToolkit.strings");
            // A null instance means the type name could not be resolved. The fallback loads the
            // toolkit once more and creates the instance from it, or reports why it could not.
            if (objVFPStrings == null)
            {
                try
                {
                    Assembly reflectVFPLink =
                    AppDomain.CurrentDomain.Load("VFPToolkitNET");
                    objVFPStrings = reflectVFPLink.CreateInstance("VFPToolkit.strings");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error" + ex.Message);
                }
            }
            if (objVFPStrings != null)
            {
                try
                {

                    // Convert.ToChar turns the one-character string into a char for Asc; it throws
                    // on any string whose length is not exactly one. The boxed result is shown
                    // through string concatenation.
                    vAscValue = ReflectionUtils.CallMethod(objVFPStrings, "Asc", Convert.ToChar("#"));
                    if (vAscValue != null)
                    {
                        listResult.Items.Add("Asc Value for # Is: " + vAscValue);
                    }

                    vAscValue = ReflectionUtils.CallMethod(objVFPStrings, "Asc", Convert.ToChar(" "));
                    if (vAscValue != null)
                    {
                        listResult.Items.Add("Asc Value for spaces Is: " + vAscValue);
                    }

                    listResult.Items.Add(@"________________________________");
                    listResult.Items.Add(@"Wright a string out to a file name Demo.txt");
                    //Write a string to a file the VFP way
                    ReflectionUtils.CallMethod(objVFPStrings, "StrToFile",
                       "This is a demo for the Como .Net User Group",
                           @"C:\Temp\Demo.TXT");
                    //Read a string from a file 
                    vAscValue = ReflectionUtils.CallMethod(objVFPStrings, "FileToStr",
                       @"C:\Temp\Demo.TXT");

                    // The write above runs before this read, so if StrToFile succeeded the list
                    // shows the sentence just written; a null result is reported as an unreadable
                    // file.
                    if (vAscValue != null)
                    {
                        listResult.Items.Add("File contained the following");
                        listResult.Items.Add(vAscValue.ToString());
                    }
                    else
                    {
                        listResult.Items.Add("Was not able to read file");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from any call stops the rest of the sequence, but lines already
                    // added to the list stay.
                    MessageBox.Show("Error" + ex.Message);
                }

            }
        }

        private void cmdReflection_Click(object sender, EventArgs e)
        {
            //First make sure we have a reference to the VFPToolkitNET component.
            //Calling the Asc() method via Reflection 
            try
            {
                // If the assembly cannot be found, Load throws and control goes straight to the
                // message box, with nothing added to the list.
                Assembly objReflectAssembly =
                Assembly.Load("VFPToolkitNET");

                // GetType returns null when the type name is not found, so the GetMethod call on
                // the next line then throws and is caught below.
                Type objVFPStringsType =
                objReflectAssembly.GetType("VFPToolkit.strings");
                // GetMethod by name alone throws AmbiguousMatchException if Asc has more than one
                // overload.
                MethodInfo mAscMethod =
                objVFPStringsType.GetMethod("Asc");
                object objVFPStrings =
                     Activator.CreateInstance(objVFPStringsType);

                // An exception thrown inside Asc reaches the catch wrapped in a
                // TargetInvocationException, so the message box shows the wrapper's message.
                object vAscValue =
                     mAscMethod.Invoke(objVFPStrings,
                          new object[] { Convert.ToChar("#") });
                listResult.Items.Add(@"________________________________");
                listResult.Items.Add(@"");
                listResult.Items.Add("Repeating Demo Using Reflection");
                if (vAscValue != null)
                {
                    listResult.Items.Add("Asc Value for # Is: " + vAscValue);
                }

                vAscValue = null;
                vAscValue = mAscMethod.Invoke(objVFPStrings,
                         new object[] { Convert.ToChar(" ") });
                if (vAscValue != null)
                {
                    listResult.Items.Add("Asc Value for spaces Is: " + vAscValue);
                }
                listResult.Items.Add(@"");
                listResult.Items.Add(@"Read a file to a string. File name Demo.txt");
                //Read a string from a file
                Type objReadVFPStringsType = 
                objReflectAssembly.GetType("VFPToolkit.strings");
                // FileToStr is looked up and called on a newly created instance of the same type.
                MethodInfo mReadMethod = 
                objReadVFPStringsType.GetMethod("FileToStr");
                objVFPStrings = Activator.CreateInstance(objReadVFPStringsType);
                vAscValue = null;
                //Read to a string
                vAscValue = mReadMethod.Invoke(objVFPStrings,
                    new object[] { @"C:\Temp\Demo.TXT" });

                // If FileToStr returns null, concatenation treats it as an empty string, so the
                // line reads just "String result is: ".
                listResult.Items.Add("String result is: " + vAscValue);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error" + ex.Message);
            }
        }

        /// <summary>
        /// Only lists usage text; no reflection call is made.
        /// </summary>
        private void cmdWestWindProp_Click(object sender, EventArgs e)
        {
            listResult.Items.Clear();
            listResult.Items.Add("Syntax for getting property when using Reflection Westwind utilities");
            // The pairs of apostrophes are literal text in the displayed example, standing where
            // double quotes would go.
            listResult.Items.Add("string stringVal = ReflectionUtils.GetProperty(obj,''SomeProperty'')");
            listResult.Items.Add("");
            listResult.Items.Add("Syntax for setting property when using Reflection Westwind utilities");
            listResult.Items.Add("ReflectionUtils.SetProperty(obj, ''string property name'', object value);");
        }

        private void cmdDynamic_Click(object sender, EventArgs e)
        {
            //First make sure we have a reference to the VFPToolkitNET component.
            //Calling the Asc() method using the Dynamic Option
            try
            {
                Assembly objReflectAssembly = Assembly.Load("VFPToolkitNET");
                // Declared dynamic, so GetMethod and the later calls on these objects are bound at
                // run time by the C# runtime binder rather than checked at compile time.
                dynamic objVFPStringsType = objReflectAssembly.GetType("VFPToolkit.strings");
                // With a dynamic argument, the choice of CreateInstance overload is made at run
                // time from the argument's actual Type.
                dynamic objVFPStrings = Activator.CreateInstance(objVFPStringsType);

                //Specify methods and method parameters
                dynamic mAscMethod = objVFPStringsType.GetMethod("Asc");
                // A member the runtime binder cannot resolve throws a RuntimeBinderException,
                // which the catch below reports like any other error.
                dynamic vAscValue = mAscMethod.Invoke(objVFPStrings, new object[] { Convert.ToChar("#") });
                listResult.Items.Add(" ");
                listResult.Items.Add("____________________________");
                listResult.Items.Add("Late Binding Using Dynamic");
                listResult.Items.Add("Asc Value for # is: " + vAscValue);
                listResult.Items.Add(" ");
                // This note is shown to the user in the list after each successful run.
                listResult.Items.Add("Note: Be sure to have a Ref set to Microsoft.CSharp.dll when using the Dynamic option Dynamic Does not seem to work with static types ");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error" + ex.Message);
            }
        }
    }
}
