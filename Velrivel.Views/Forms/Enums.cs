/*
 * Two enumerations of the forms namespace: ExerciseType with two values, and FormElementType,
 * which lists form element kinds from None to ThumbImage.
 */
namespace Velrivel.Forms
{
    public enum ExerciseType
    {
        Exercise,
        Workout
    }

	public enum FormElementType
	{
		None,
		Empty,
		Entry,
		Editor,
		Label,
		Picker,
		Switch,
        DatePicker,
        Signature,
        CheckButton,
        ImageButton,
        Button,
        Overview,
        Page,
        SendButton,
        AddImageButton,
        ReqSwitch,
        MultipleSelectionButton,
        Line,
        Header,
        Image,
        ThumbImage
	}
}
