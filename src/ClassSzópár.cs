namespace EvdaVo
{
    /// <summary>
    /// Egy dominókocka két fele: az első és a második szó.
    /// </summary>
    public class ClassSzópár
    {
        ClassSzámÉsMűvelet myElsőSzó;
        ClassSzámÉsMűvelet myMásodikSzó;

        public ClassSzópár(ClassSzámÉsMűvelet pElsőSzó, ClassSzámÉsMűvelet pMásodikSzó)
        {
            myElsőSzó = pElsőSzó;
            myMásodikSzó = pMásodikSzó;
        }

        public ClassSzámÉsMűvelet ElsőSzó
        {
            get { return myElsőSzó; }
        }

        public ClassSzámÉsMűvelet MásodikSzó
        {
            get { return myMásodikSzó; }
        }

        /// <summary>
        /// A másolat felei is másolatok, így a másolat módosítása nem hat az eredetire.
        /// </summary>
        public ClassSzópár Másolat()
        {
            return new ClassSzópár(myElsőSzó.Másolat(), myMásodikSzó.Másolat());
        }
    }
}
