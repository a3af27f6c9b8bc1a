// Stand-in for Windows' COM runtime (ole32.dll), which Mono calls to create a COM class: no COM
// class is registered on this machine, so every class comes back as an object that offers no
// interface but IUnknown, and a cast to any other interface fails as for a missing filter.
// (Mono aborts when CoCreateInstance itself fails.)
#include <cstring>

namespace
{
    const unsigned char IID_IUnknown[16] = {0, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46};
    const int S_OK = 0;
    const int E_NOINTERFACE = (int)0x80004002;

    struct Unknown { void **vtable; };

    int QueryInterface(Unknown *self, const unsigned char *iid, void **instance)
    {
        *instance = std::memcmp(iid, IID_IUnknown, sizeof IID_IUnknown) == 0 ? self : nullptr;
        return *instance ? S_OK : E_NOINTERFACE;
    }
    unsigned int AddRef(Unknown *) { return 1; }
    unsigned int Release(Unknown *) { return 1; }

    void *vtable[] = {(void *)QueryInterface, (void *)AddRef, (void *)Release};
    Unknown unknown = {vtable};
}

extern "C" int CoCreateInstance(const void *, void *, unsigned int, const unsigned char *iid, void **instance)
{
    return QueryInterface(&unknown, iid, instance);
}
