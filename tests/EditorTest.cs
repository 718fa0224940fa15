using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Particle_Editor;
using Xunit;

// The tests share one display and the SGD singletons
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParticleEditorTests
{
    /// <summary>
    /// Creates the editor as Program.Main does, shown, with its timer stopped so that each test
    /// runs the ticks itself, and reaches its private controls and handlers by reflection.
    /// </summary>
    public abstract class EditorTest : IDisposable
    {
        protected const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        protected ParticleEditor m_Editor;

        protected EditorTest()
        {
            // The editor loads its sprites from beside the exe
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            m_Editor = StartEditor();
        }

        public void Dispose()
        {
            m_Editor.Dispose();
        }

        protected static ParticleEditor StartEditor()
        {
            ParticleEditor Editor = new ParticleEditor();
            ((Timer)typeof(ParticleEditor).GetField("GameTimer", Private).GetValue(Editor)).Stop();
            Editor.Show();
            return Editor;
        }

        protected T Get<T>(string strField)
        {
            return (T)typeof(ParticleEditor).GetField(strField, Private).GetValue(m_Editor);
        }

        protected NumericUpDown Nud(string strName)
        {
            return Get<NumericUpDown>("NUD_" + strName);
        }

        internal CParticleEffect Effect
        {
            get { return Get<CParticleEffect>("HomelessBill"); }
        }

        internal CBaseObject Emitter
        {
            get { return Get<CBaseObject>("Object"); }
        }

        protected SplitterPanel Preview
        {
            get { return Get<SplitContainer>("Split").Panel2; }
        }

        protected void Call(string strMethod, params object[] Args)
        {
            typeof(ParticleEditor).GetMethod(strMethod, Private).Invoke(m_Editor, Args);
        }

        // One tick of the editor's 10 ms timer
        protected void Tick(int nTicks)
        {
            for (int i = 0; i < nTicks; i++)
            {
                Call("Update", null, EventArgs.Empty);
            }
        }

        // Sets a min/max pair without passing through a state that Set would swap
        protected void SetPair(string strName, decimal dMin, decimal dMax)
        {
            Nud(strName + "Min").Value = Nud(strName + "Min").Minimum;
            Nud(strName + "Max").Value = dMax;
            Nud(strName + "Min").Value = dMin;
        }

        protected static T OptionsControl<T>(OptionsWindow Window, string strName)
        {
            return (T)typeof(OptionsWindow).GetField(strName, Private).GetValue(Window);
        }

        internal static object EffectField(CParticleEffect Effect, string strField)
        {
            return typeof(CParticleEffect).GetField(strField, Private).GetValue(Effect);
        }

        protected Array Particles()
        {
            return (Array)EffectField(Effect, "m_ParticleArray");
        }

        protected static T ParticleField<T>(object Particle, string strField)
        {
            return (T)Particle.GetType().GetField(strField).GetValue(Particle);
        }

        protected int Alive()
        {
            int nAlive = 0;
            foreach (object Particle in Particles())
            {
                if (ParticleField<bool>(Particle, "bActive"))
                {
                    nAlive++;
                }
            }
            return nAlive;
        }

        // Answers the modal dialog that the action opens, as its user would
        protected static void AnswerDialog(DialogResult Answer, Action Act)
        {
            Timer Answerer = new Timer();
            Answerer.Interval = 200;
            Answerer.Tick += delegate
            {
                foreach (Form Open in Application.OpenForms)
                {
                    if (Open.Modal)
                    {
                        Answerer.Stop();
                        Open.DialogResult = Answer;
                        break;
                    }
                }
            };
            Answerer.Start();
            Act();
            Answerer.Dispose();
        }
    }
}
