/*
 * Generic holders each pair a value of type T1 with a value of type T2 whose field name refers to
 * a search field such as a name, phone number, organisation, position or title. They come in two
 * shapes. In one, both slots are public fields. In the other, T1 sits in a private field that can
 * only be read through a parameterless accessor, while T2 stays a public field. None of them has a
 * constructor or any logic beyond storing the two values, and the type arguments are chosen where
 * each holder is used.
 */
namespace CMUC.Form.Main
{
    /// <summary>
    /// Both slots can be written directly, so code holding an instance can replace row and name
    /// independently of each other.
    /// </summary>
    internal sealed class eg<T1, T2>
    {
        public T1 row;
        public T2 name;
    }

    internal sealed class eh<T1, T2>
    {
        /// <summary>
        /// The accessor brr is the only way code outside the class can read the T1 slot, while jaum
        /// can be read and assigned directly.
        /// </summary>
        private T1 inner;
        public T1 brr() { return inner; }
        public T2 jaum;
    }

    internal sealed class ei<T1, T2>
    {
        private T1 inner;
        public T1 bru() { return inner; }
        /// <summary>
        /// Apart from its accessor name, ei has the same shape as ej, whose T2 slot is outercid
        /// instead of innercid.
        /// </summary>
        public T2 innercid;
    }

    internal sealed class ej<T1, T2>
    {
        private T1 inner;
        public T1 brx() { return inner; }
        public T2 outercid;
    }

    internal sealed class ek<T1, T2>
    {
        public T1 coj;
        public T2 extensionId;
    }

    internal sealed class em<T1, T2>
    {
        public T1 cok;
        public T2 mobilePhone;
    }

    internal sealed class en<T1, T2>
    {
        public T1 col;
        public T2 officePhone;
    }

    internal sealed class eo<T1, T2>
    {
        public T1 con;
        public T2 orgName;
    }

    internal sealed class ep<T1, T2>
    {
        public T1 coo;
        public T2 description;
    }

    internal sealed class eq<T1, T2>
    {
        public T1 cop;
        public T2 detailTask;
    }

    internal sealed class er<T1, T2>
    {
        private T1 inner;
        public T1 bss() { return inner; }
        public T2 employeeNumber;
    }

    internal sealed class es<T1, T2>
    {
        private T1 inner;
        public T1 bsv() { return inner; }
        public T2 position;
    }

    internal sealed class et<T1, T2>
    {
        private T1 inner;
        public T1 bsy() { return inner; }
        public T2 title;
    }

    internal sealed class eu<T1, T2>
    {
        private T1 inner;
        public T1 btb() { return inner; }
        public T2 closetelphone;
    }

    internal sealed class ew<T1, T2>
    {
        private T1 inner;
        public T1 bte() { return inner; }
        public T2 jaum;
    }

    internal sealed class ey<T1, T2>
    {
        private T1 inner;
        public T1 bth() { return inner; }
        public T2 orgName;
    }

    internal sealed class ez<T1, T2>
    {
        private T1 inner;
        public T1 btk() { return inner; }
        public T2 description;
    }

    internal sealed class fa<T1, T2>
    {
        private T1 inner;
        public T1 bto() { return inner; }
        public T2 detailTask;
    }

    internal sealed class fb<T1, T2>
    {
        private T1 inner;
        public T1 btr() { return inner; }
        public T2 employeeNumber;
    }

    /// <summary>
    /// fc keeps position in a public-field pair, while es, fh and fl keep it behind an accessor, so
    /// these types cannot stand in for one another.
    /// </summary>
    internal sealed class fc<T1, T2>
    {
        public T1 coq;
        public T2 position;
    }

    internal sealed class fd<T1, T2>
    {
        public T1 cor;
        public T2 title;
    }

    internal sealed class fe<T1, T2>
    {
        public T1 cos;
        public T2 jaum;
    }

    internal sealed class ff<T1, T2>
    {
        public T1 cot;
        public T2 mobilePhone;
    }

    internal sealed class fg<T1, T2>
    {
        public T1 cou;
        public T2 officePhone;
    }

    internal sealed class fh<T1, T2>
    {
        private T1 inner;
        public T1 buk() { return inner; }
        public T2 position;
    }

    internal sealed class fi<T1, T2>
    {
        private T1 inner;
        public T1 bun() { return inner; }
        public T2 jaum;
    }

    internal sealed class fj<T1, T2>
    {
        private T1 inner;
        public T1 buq() { return inner; }
        public T2 mobilePhone;
    }

    internal sealed class fk<T1, T2>
    {
        private T1 inner;
        public T1 but() { return inner; }
        public T2 officePhone;
    }

    internal sealed class fl<T1, T2>
    {
        private T1 inner;
        public T1 buw() { return inner; }
        public T2 position;
    }

}
