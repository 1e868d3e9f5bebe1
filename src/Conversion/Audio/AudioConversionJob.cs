/*
 * Holds the settings for one audio conversion: source file, device, profile, title, output, and
 * the start, duration, fade, gap and volume numbers. It also keeps an ordered list of such jobs
 * that callers add to, edit by index, reorder and remove. The list builds each job itself through
 * the matching constructor and returns it, so the caller holds the same object the list stores.
 * After construction only device, profile and title can change. Every index goes straight to the
 * ArrayList, so an index outside 0..Count-1 throws ArgumentOutOfRangeException.
 */
using System.Collections;

namespace Zalnetra.Conversion.Audio
{
    public class AudioConversionJob
    {
        private string title;
        private string device;
        private string profile;
        private string file;
        private string output;
        private double start;
        private double duration;
        private double fadeIn;
        private double fadeOut;
        private double gap;
        private double volume;

        public AudioConversionJob(string file, string device, string profile)
        {
            // Only this shortest constructor derives the title from the file path; the other two
            // take the title as given.
            this.title = Zalnetra.ShellProcess.ShellRunner.GetFileNameWithoutExtension(file);

            this.device = device;
            this.profile = profile;
            this.file = file;
            // Output is set to an empty string, not null, so GetOutput never returns null for jobs
            // built this way.
            this.output = "";
            // The six numeric settings start at zero and have no setters, so jobs built by the two
            // shorter constructors keep them at zero.
            this.start = 0;
            this.duration = 0;
            this.fadeIn = 0;
            this.fadeOut = 0;
            this.gap = 0;
            this.volume = 0;
        }
        public AudioConversionJob(string file, string device, string profile, string title, string output)
        {
            this.title = title;
            this.device = device;
            this.profile = profile;
            this.file = file;
            this.output = output;
            this.start = 0;
            this.duration = 0;
            this.fadeIn = 0;
            this.fadeOut = 0;
            this.gap = 0;
            this.volume = 0;
        }
        /// <summary>
        /// Every argument is stored unchecked, so negative or zero timings or volume are kept
        /// exactly as passed.
        /// </summary>
        public AudioConversionJob(string file, string device, string profile, string title, string output, double start, double duration, double fadein, double fadeout, double gap, double volume)
        {
            this.title = title;
            this.device = device;
            this.profile = profile;
            this.file = file;
            this.output = output;
            this.start = start;
            this.duration = duration;
            this.fadeIn = fadein;
            this.fadeOut = fadeout;
            this.gap = gap;
            this.volume = volume;
        }
        public string GetTitle()
        {
            return this.title;
        }
        public string GetDevice()
        {
            return this.device;
        }
        public string GetProfile()
        {
            return this.profile;
        }
        public string GetFile()
        {
            return this.file;
        }
        public string GetOutput()
        {
            return this.output;
        }
        public double GetStart()
        {
            return this.start;
        }
        public double GetDuration()
        {
            return this.duration;
        }
        public double GetFadeIn()
        {
            return this.fadeIn;
        }
        public double GetFadeOut()
        {
            return this.fadeOut;
        }
        public double GetGap()
        {
            return this.gap;
        }
        public double GetVolume()
        {
            return this.volume;
        }
        /// <summary>
        /// Only these three setters exist, and they are exactly what AudioJobList.Update changes.
        /// </summary>
        public void SetTitle(string value)
        {
            this.title = value;
        }
        public void SetDevice(string value)
        {
            this.device = value;
        }
        public void SetProfile(string value)
        {
            this.profile = value;
        }
    }
    class AudioJobList
    {
        /// <summary>
        /// The list is untyped and every accessor casts back to AudioConversionJob; only the Add
        /// methods put items in, so each item is a job.
        /// </summary>
        private ArrayList jobs;
        public AudioJobList()
        {
            jobs = new ArrayList();
        }
        public bool IsEmpty()
        {
            if (jobs.Count > 0)
                return false;
            return true;
        }
        public AudioConversionJob Get(int index)
        {
            return (AudioConversionJob)jobs[index];
        }
        /// <summary>
        /// All three Add overloads append at the end, so list order is insertion order until MoveUp
        /// or MoveDown changes it.
        /// </summary>
        public AudioConversionJob Add(string file, string device, string profile)
        {
            AudioConversionJob job = new AudioConversionJob(file, device, profile);

            jobs.Add(job);

            return job;
        }
        public AudioConversionJob Add(string file, string device, string profile, string title, string output)
        {
            AudioConversionJob job = new AudioConversionJob(file, device, profile, title, output);

            jobs.Add(job);

            return job;
        }
        public AudioConversionJob Add(string file, string device, string profile, string title, string output, double start, double duration, double fadeIn, double fadeOut, double gap, double volume)
        {
            AudioConversionJob job = new AudioConversionJob(file, device, profile, title, output, start, duration, fadeIn, fadeOut, gap, volume);

            jobs.Add(job);

            return job;
        }
        public void Update(int index, string device, string profile, string title)
        {
            // The job is changed in place, so any reference returned earlier by Add sees the new
            // device, profile and title.
            AudioConversionJob job = (AudioConversionJob)jobs[index];

            job.SetDevice(device);
            job.SetProfile(profile);
            job.SetTitle(title);
        }
        public void Remove(int index)
        {
            jobs.RemoveAt(index);
        }
        /// <summary>
        /// Index 0 throws, since the item would be inserted at -1; it throws before the item is
        /// removed, so the list stays as it was.
        /// </summary>
        public void MoveUp(int index)
        {
            AudioConversionJob job = (AudioConversionJob)jobs[index];

            // Insert first, then remove the old copy, which has shifted one place right; e.g.
            // [A,B,C] with MoveUp(1): insert B at 0 gives [B,A,B,C], RemoveAt(2) gives [B,A,C].
            jobs.Insert(index - 1, job);
            jobs.RemoveAt(index + 1);
        }
        /// <summary>
        /// The last index throws, since index + 2 is past the end; it throws before the item is
        /// removed, so the list stays as it was.
        /// </summary>
        public void MoveDown(int index)
        {
            AudioConversionJob job = (AudioConversionJob)jobs[index];
            
            // Inserting at index + 2 lands the copy just after the next item, and the original
            // stays at index; e.g. [A,B,C] with MoveDown(0): insert A at 2 gives [A,B,A,C],
            // RemoveAt(0) gives [B,A,C].
            jobs.Insert(index + 2, job);
            jobs.RemoveAt(index);
        }
    }
}
