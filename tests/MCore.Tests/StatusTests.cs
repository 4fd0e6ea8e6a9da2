/*
 * xUnit tests that pin down StatusModel and UploadParam behavior: the initial wait state and flag
 * defaults, which single flag each state's Begin changes and which change event it records, that
 * UploadParam notifies on every set, and which calls must throw a NullReferenceException when a
 * state or record is missing.
 */
using MCore.ExcuteStatus;
using MCore.Model;
using System;
using System.Collections.Generic;
using Xunit;

namespace MCore.Tests
{
    public class StatusTests
    {
        /// <summary>
        /// Returns a list that keeps filling with the name of each PropertyChanged event raised
        /// after this call, so tests check it only after acting.
        /// </summary>
        static List<string> Record(System.ComponentModel.INotifyPropertyChanged source)
        {
            List<string> names = new List<string>();
            source.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        static void AssertFlags(StatusModel model, bool complate, bool cancel, bool sucess)
        {
            Assert.Equal(complate, model.IsComplate);
            Assert.Equal(cancel, model.IsCancel);
            Assert.Equal(sucess, model.IsSucess);
        }

        [Fact]
        public void NewModelWaitsAndBeginOrCancelChangesNothing()
        {
            StatusModel model = new StatusModel();
            List<string> names = Record(model);

            Assert.IsType<WaitStatus>(model.GetExcuteStatus());
            // A second freshly built model must get a different Id.
            Assert.NotEqual(new StatusModel().Id, model.Id);
            model.Begin();
            model.Cancel();
            // In the wait state neither call raises an event or moves a flag; IsSucess starts true
            // while IsComplate and IsCancel start false.
            AssertFlags(model, false, false, true);
            Assert.Empty(names);
        }

        [Theory]
        [InlineData(typeof(CompleteStatus), "IsComplate")]
        [InlineData(typeof(FailStatus), "IsSucess")]
        [InlineData(typeof(CancelStatus), "IsCancel")]
        [InlineData(typeof(RunStatus), null)]
        [InlineData(typeof(CancelingStatus), null)]
        public void BeginSetsOnlyTheStatesFlagAndCancelNone(Type state, string flag)
        {
            StatusModel model = new StatusModel();
            List<string> names = Record(model);
            model.SetExcuteStatus((IExcuteStatus)Activator.CreateInstance(state));

            model.Begin();
            model.Cancel();

            // Expected flags follow from the one named flag: for FailStatus only IsSucess drops to
            // false, and for Run and Canceling (flag null) every flag keeps its default and no
            // event is recorded.
            AssertFlags(model, flag == "IsComplate", flag == "IsCancel", flag != "IsSucess");
            Assert.Equal(flag == null ? new string[0] : new[] { flag }, names);
        }

        [Fact]
        public void UploadParamNotifiesEverySetAndBeginsThroughItsStatus()
        {
            UploadParam item = new UploadParam();
            List<string> names = Record(item);
            StatusModel model = new StatusModel();

            item.FilePath = "a.txt";
            // Setting an equal value again still notifies, so six names are expected, and 1.5 is
            // kept as set.
            item.FilePath = "a.txt";
            item.UploadRatio = 1.5;
            item.UploadRatio = 1.5;
            item.Status = model;
            item.Status = model;
            item.Status.SetExcuteStatus(new CompleteStatus());
            item.Status.Begin();

            Assert.Equal(new[] { "FilePath", "FilePath", "UploadRatio", "UploadRatio", "Status", "Status" }, names);
            Assert.Equal(1.5, item.UploadRatio);
            Assert.True(model.IsComplate);
        }

        [Fact]
        public void MissingStateOrRecordThrows()
        {
            StatusModel model = new StatusModel();
            model.SetExcuteStatus(null);

            Assert.Throws<NullReferenceException>(() => model.Begin());
            Assert.Throws<NullReferenceException>(() => model.Cancel());
            // Calling Begin with a null argument on these states is expected to throw, as is Begin
            // through a new UploadParam whose Status was never assigned.
            Assert.Throws<NullReferenceException>(() => new CompleteStatus().Begin(null));
            Assert.Throws<NullReferenceException>(() => new FailStatus().Begin(null));
            Assert.Throws<NullReferenceException>(() => new CancelStatus().Begin(null));
            Assert.Throws<NullReferenceException>(() => new UploadParam().Status.Begin());
        }
    }
}
